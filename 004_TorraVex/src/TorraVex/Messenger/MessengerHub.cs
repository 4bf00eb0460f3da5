/*
 * Holds one shared set of subscriptions, keyed by the TMessage type given when subscribing, and
 * guarded by locking on the hub itself. Each change to that set, and each snapshot of it, happens
 * inside the lock. Handlers and SubscriberChangeMessage announcements run after the lock is
 * released. So a handler may subscribe or unsubscribe while a message is being delivered. Because
 * Publish looks up the message's runtime type, a handler subscribed to a base message type is not
 * reached by a derived message.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace TorraVex.Messenger
{
    /// <summary>
    /// The app-wide IMessenger. Subscriptions are kept per message type; publishing looks up the
    /// message's runtime type, delivers through each subscription's runner and drops the dead ones.
    /// A change in a type's subscriber count is announced with a SubscriberChangeMessage.
    /// </summary>
    public class MessengerHub : IMessenger
    {
        /// <summary>
        /// Lazy builds the hub on the first read of Instance, and its default mode lets only one
        /// thread build it.
        /// </summary>
        private static readonly Lazy<MessengerHub> _instance = new Lazy<MessengerHub>(() => new MessengerHub());

        public static MessengerHub Instance
        {
            get { return _instance.Value; }
        }

        /// <summary>
        /// The outer key is the message type and the inner key is the subscription id. Inner
        /// dictionaries are never removed, even when they become empty. The count methods then
        /// simply find no live entries.
        /// </summary>
        private readonly Dictionary<Type, Dictionary<Guid, BaseSubscription>> _subscriptions =
            new Dictionary<Type, Dictionary<Guid, BaseSubscription>>();

        /// <summary>
        /// The runner is fixed when a subscription is made, and each runner is shared by every
        /// subscription that uses it.
        /// </summary>
        private readonly IActionRunner _simpleRunner = new SimpleActionRunner();
        private readonly IActionRunner _mainThreadRunner = new MainThreadActionRunner();
        private readonly IActionRunner _threadPoolRunner = new ThreadPoolActionRunner();

        public SubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction, ReferenceType reference = ReferenceType.Weak, string tag = null)
            where TMessage : Message
        {
            return SubscribeInternal(deliveryAction, _simpleRunner, reference, tag);
        }

        public SubscriptionToken Subscribe<TMessage>(Func<TMessage, IEnumerator> deliveryAction, ReferenceType reference = ReferenceType.Weak, string tag = null)
            where TMessage : Message
        {
            // Checked before the subscription is built, so a null handler leaves the subscription
            // set and its count unchanged.
            if (deliveryAction == null)
                throw new ArgumentNullException("deliveryAction");

            // Enumerator handlers always use the simple runner, whatever thread the caller would
            // prefer.
            BaseSubscription subscription = reference == ReferenceType.Strong
                ? new StrongSubscription<TMessage>(_simpleRunner, deliveryAction, tag)
                : new WeakSubscription<TMessage>(_simpleRunner, deliveryAction, tag);
            return AddSubscription<TMessage>(subscription, deliveryAction);
        }

        public SubscriptionToken SubscribeOnMainThread<TMessage>(Action<TMessage> deliveryAction, ReferenceType reference = ReferenceType.Weak, string tag = null)
            where TMessage : Message
        {
            return SubscribeInternal(deliveryAction, _mainThreadRunner, reference, tag);
        }

        public SubscriptionToken SubscribeOnThreadPoolThread<TMessage>(Action<TMessage> deliveryAction, ReferenceType reference = ReferenceType.Weak, string tag = null)
            where TMessage : Message
        {
            return SubscribeInternal(deliveryAction, _threadPoolRunner, reference, tag);
        }

        private SubscriptionToken SubscribeInternal<TMessage>(Action<TMessage> deliveryAction, IActionRunner runner, ReferenceType reference, string tag)
            where TMessage : Message
        {
            if (deliveryAction == null)
                throw new ArgumentNullException("deliveryAction");

            BaseSubscription subscription = reference == ReferenceType.Strong
                ? new StrongSubscription<TMessage>(runner, deliveryAction, tag)
                : new WeakSubscription<TMessage>(runner, deliveryAction, tag);
            return AddSubscription<TMessage>(subscription, deliveryAction);
        }

        // The token holds the handler, so a Weak subscription stays alive while its token does.
        private SubscriptionToken AddSubscription<TMessage>(BaseSubscription subscription, object handler)
            where TMessage : Message
        {
            lock (this)
            {
                Dictionary<Guid, BaseSubscription> byId;
                if (!_subscriptions.TryGetValue(typeof(TMessage), out byId))
                {
                    byId = new Dictionary<Guid, BaseSubscription>();
                    _subscriptions[typeof(TMessage)] = byId;
                }
                // The id comes from the subscription, so a second subscription with the same id
                // would replace the first.
                byId[subscription.id] = subscription;
            }
            // This is announced after the lock is released, so subscribers to
            // SubscriberChangeMessage run without holding it.
            PublishSubscriberChange(typeof(TMessage));

            Guid id = subscription.id;
            // The unsubscribe action captures only the id. Disposing a token after its
            // subscription is gone finds nothing to remove and announces nothing.
            return new SubscriptionToken(id, () => Unsubscribe<TMessage>(id), handler);
        }

        public void Unsubscribe<TMessage>(SubscriptionToken subscriptionToken) where TMessage : Message
        {
            // A null token is ignored rather than throwing.
            if (subscriptionToken != null)
                Unsubscribe<TMessage>(subscriptionToken.id);
        }

        public void Unsubscribe<TMessage>(Guid subscriptionId) where TMessage : Message
        {
            bool removed = false;
            lock (this)
            {
                Dictionary<Guid, BaseSubscription> byId;
                if (_subscriptions.TryGetValue(typeof(TMessage), out byId))
                    removed = byId.Remove(subscriptionId);
            }
            // A change is announced only when something was removed, so unsubscribing twice
            // produces one announcement.
            if (removed)
                PublishSubscriberChange(typeof(TMessage));
        }

        public void UnsubscribeByTag<TMessage>(string tag) where TMessage : Message
        {
            bool removed = false;
            lock (this)
            {
                Dictionary<Guid, BaseSubscription> byId;
                if (_subscriptions.TryGetValue(typeof(TMessage), out byId))
                {
                    // The matching ids are copied with ToList first, because removing entries
                    // while enumerating the dictionary would throw. A null tag matches every
                    // subscription made without a tag.
                    foreach (var id in byId.Where(p => p.Value.tag == tag).Select(p => p.Key).ToList())
                        removed |= byId.Remove(id);
                }
            }
            if (removed)
                PublishSubscriberChange(typeof(TMessage));
        }

        public bool HasSubscriptionsFor<TMessage>() where TMessage : Message
        {
            return CountSubscriptionsFor<TMessage>() > 0;
        }

        public int CountSubscriptionsFor<TMessage>() where TMessage : Message
        {
            lock (this)
            {
                Dictionary<Guid, BaseSubscription> byId;
                if (!_subscriptions.TryGetValue(typeof(TMessage), out byId))
                    return 0;
                // Only live subscriptions count. A Weak subscription whose handler has been
                // collected stops counting before it is purged.
                return byId.Values.Count(s => s.isAlive);
            }
        }

        public bool HasSubscriptionsForTag<TMessage>(string tag) where TMessage : Message
        {
            lock (this)
            {
                Dictionary<Guid, BaseSubscription> byId;
                if (!_subscriptions.TryGetValue(typeof(TMessage), out byId))
                    return false;
                return byId.Values.Any(s => s.isAlive && s.tag == tag);
            }
        }

        public void Publish<TMessage>(TMessage message) where TMessage : Message
        {
            if (message == null)
                throw new ArgumentNullException("message");

            // Lookup uses the runtime type, so publishing a derived message as its base type still
            // reaches only the derived type's subscribers.
            Type messageType = message.GetType();
            List<BaseSubscription> toNotify;
            lock (this)
            {
                Dictionary<Guid, BaseSubscription> byId;
                if (!_subscriptions.TryGetValue(messageType, out byId))
                    return;
                // Delivery works on a copy, so handlers that change the subscriptions cannot break
                // this loop.
                toNotify = byId.Values.ToList();
            }

            var dead = new List<Guid>();
            foreach (var subscription in toNotify)
            {
                // The isAlive check short-circuits, so Invoke is never called on a dead
                // subscription. An Invoke that returns false also marks its subscription dead.
                if (!subscription.isAlive || !subscription.Invoke(message))
                    dead.Add(subscription.id);
            }

            // Dead subscriptions are removed only after every delivery has finished. Removal takes
            // the lock again.
            if (dead.Count > 0)
                Purge(messageType, dead);
        }

        public void RequestPurgeAll()
        {
            List<KeyValuePair<Type, List<Guid>>> dead;
            lock (this)
            {
                // Dead ids are gathered for each type under the lock and purged outside it. For
                // example, two types with one dead subscription each lead to two Purge calls and
                // up to two announcements.
                dead = _subscriptions
                    .Select(p => new KeyValuePair<Type, List<Guid>>(p.Key, p.Value.Values.Where(s => !s.isAlive).Select(s => s.id).ToList()))
                    .Where(p => p.Value.Count > 0)
                    .ToList();
            }
            foreach (var pair in dead)
                Purge(pair.Key, pair.Value);
        }

        /// <summary>
        /// Removal takes the lock again, and only ids still present count as removed. Ids that were
        /// already unsubscribed are skipped.
        /// </summary>
        private void Purge(Type messageType, List<Guid> ids)
        {
            bool removed = false;
            lock (this)
            {
                Dictionary<Guid, BaseSubscription> byId;
                if (_subscriptions.TryGetValue(messageType, out byId))
                {
                    foreach (var id in ids)
                        removed |= byId.Remove(id);
                }
            }
            if (removed)
                PublishSubscriberChange(messageType);
        }

        // Announces the new count, except for SubscriberChangeMessage itself.
        private void PublishSubscriberChange(Type messageType)
        {
            // Without this check, subscribing to SubscriberChangeMessage, or purging such a
            // subscription, would announce a change to itself and could recurse.
            if (messageType == typeof(SubscriberChangeMessage))
                return;

            int count;
            lock (this)
            {
                Dictionary<Guid, BaseSubscription> byId;
                // The count is read under the lock, but it is delivered after the lock is
                // released. By the time it arrives, the count may already have changed.
                count = _subscriptions.TryGetValue(messageType, out byId) ? byId.Values.Count(s => s.isAlive) : 0;
            }
            Publish(new SubscriberChangeMessage(this, messageType, count));
        }
    }
}

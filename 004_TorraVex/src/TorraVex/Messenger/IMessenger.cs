using System;
using System.Collections;

namespace TorraVex.Messenger
{
    /// <summary>
    /// Publish/subscribe hub for Message types. A subscription lasts as long as its token is
    /// referenced and not disposed; Weak subscriptions also end when the handler is collected.
    /// </summary>
    public interface IMessenger
    {
        /// <summary>
        /// The handler runs on the publisher's thread.
        /// </summary>
        SubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction, ReferenceType reference = ReferenceType.Weak, string tag = null)
            where TMessage : Message;

        /// <summary>
        /// The handler's enumerator is stepped to its end on the publisher's thread.
        /// </summary>
        SubscriptionToken Subscribe<TMessage>(Func<TMessage, IEnumerator> deliveryAction, ReferenceType reference = ReferenceType.Weak, string tag = null)
            where TMessage : Message;

        /// <summary>
        /// The handler runs on the main thread through the MvvmCross dispatcher.
        /// </summary>
        SubscriptionToken SubscribeOnMainThread<TMessage>(Action<TMessage> deliveryAction, ReferenceType reference = ReferenceType.Weak, string tag = null)
            where TMessage : Message;

        /// <summary>
        /// The handler runs on a thread-pool thread.
        /// </summary>
        SubscriptionToken SubscribeOnThreadPoolThread<TMessage>(Action<TMessage> deliveryAction, ReferenceType reference = ReferenceType.Weak, string tag = null)
            where TMessage : Message;

        void Unsubscribe<TMessage>(SubscriptionToken subscriptionToken) where TMessage : Message;

        void Unsubscribe<TMessage>(Guid subscriptionId) where TMessage : Message;

        /// <summary>
        /// Removes every subscription of TMessage that carries the tag.
        /// </summary>
        void UnsubscribeByTag<TMessage>(string tag) where TMessage : Message;

        bool HasSubscriptionsFor<TMessage>() where TMessage : Message;

        int CountSubscriptionsFor<TMessage>() where TMessage : Message;

        bool HasSubscriptionsForTag<TMessage>(string tag) where TMessage : Message;

        /// <summary>
        /// Delivers the message to every live subscription of its runtime type.
        /// </summary>
        void Publish<TMessage>(TMessage message) where TMessage : Message;

        /// <summary>
        /// Drops the subscriptions whose Weak handler has been collected.
        /// </summary>
        void RequestPurgeAll();
    }
}

/*
 * Tests MessengerHub with two message types, Ping and Pong. Publishing reaches only the
 * subscribers of the message's type. A subscription ends when its token is disposed, when
 * Unsubscribe is called with its token, or when UnsubscribeByTag is called with its tag. A
 * subscription made without ReferenceType.Strong lasts only while its token is reachable, which
 * the last test checks by forcing garbage collection.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using TorraVex.Messenger;

namespace TorraVex.Tests.Core
{
    public class Ping : Message
    {
        public Ping(object sender) : base(sender) { }
    }

    public class Pong : Message
    {
        public Pong(object sender) : base(sender) { }
    }

    public class MessengerHubTests
    {
        readonly MessengerHub hub = new MessengerHub();

        [Fact]
        public void PublishReachesTheSubscribersOfItsTypeOnly()
        {
            var pings = new List<Ping>();
            var pongs = new List<Pong>();
            // The using declarations dispose both tokens when the test ends.
            using var pingToken = hub.Subscribe<Ping>(pings.Add, ReferenceType.Strong);
            using var pongToken = hub.Subscribe<Pong>(pongs.Add, ReferenceType.Strong);
            var ping = new Ping(this);

            hub.Publish(ping);

            Assert.Same(ping, Assert.Single(pings));
            Assert.Empty(pongs);
        }

        [Fact]
        public void UnsubscribedHandlersAreNotCalled()
        {
            var received = new List<string>();
            var disposed = hub.Subscribe<Ping>(m => received.Add("disposed"), ReferenceType.Strong);
            var byToken = hub.Subscribe<Ping>(m => received.Add("by token"), ReferenceType.Strong);
            // This token is dropped at once, so only the tag can remove the subscription.
            hub.Subscribe<Ping>(m => received.Add("by tag"), ReferenceType.Strong, "screen");
            using var kept = hub.Subscribe<Ping>(m => received.Add("kept"), ReferenceType.Strong);

            disposed.Dispose();
            hub.Unsubscribe<Ping>(byToken);
            hub.UnsubscribeByTag<Ping>("screen");
            hub.Publish(new Ping(this));

            Assert.Equal(new[] { "kept" }, received);
            // Only the "kept" subscription is still counted.
            Assert.Equal(1, hub.CountSubscriptionsFor<Ping>());
        }

        [Fact]
        public void WeakSubscriptionLivesAsLongAsItsToken()
        {
            var kept = new List<Ping>();
            var dropped = new List<Ping>();
            var token = SubscribeWeakly(kept);
            SubscribeWeaklyAndDropTheToken(dropped);

            // After collection, the dropped subscription's handler is gone, so the publish reaches
            // only the kept one.
            Collect();
            hub.Publish(new Ping(this));

            Assert.Single(kept);
            Assert.Empty(dropped);
            Assert.Equal(1, hub.CountSubscriptionsFor<Ping>());
            // KeepAlive holds the token reachable up to this point. Without it, the JIT may treat
            // the token as dead after its last use, and the kept subscription could be collected
            // too.
            GC.KeepAlive(token);
        }

        // Each handler is a closure that only the subscription and the token refer to; subscribing
        // in a method of its own leaves no reference to either in the test's frame.
        [MethodImpl(MethodImplOptions.NoInlining)]
        SubscriptionToken SubscribeWeakly(List<Ping> received)
        {
            return hub.Subscribe<Ping>(m => received.Add(m));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void SubscribeWeaklyAndDropTheToken(List<Ping> received)
        {
            hub.Subscribe<Ping>(m => received.Add(m));
        }

        static void Collect()
        {
            // Collecting, waiting for finalizers and then collecting again also reclaims objects
            // released by finalizers.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }
    }
}

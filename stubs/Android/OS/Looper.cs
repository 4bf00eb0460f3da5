// Stand-in for Mono.Android's Android.OS.Looper and its message queue. There is one looper, the main
// (UI) one; its queue holds posted work in time order until the thread that runs the UI pumps it.
// The host (Android.App.Host) attaches that thread (Attach) and pumps the queue; nothing pumps it
// by itself.
using System;
using System.Collections.Generic;
using System.Threading;
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/Looper", DoNotGenerateAcw = true)]
    public sealed class Looper : Java.Lang.Object
    {
        static readonly Looper main = new Looper();

        System.Threading.Thread thread;

        Looper()
        {
            Queue = new MessageQueue();
        }

        public static Looper MainLooper => main;

        /// <summary>The looper of the calling thread, or null if the thread runs none.</summary>
        public static Looper MyLooper()
        {
            var current = System.Threading.Thread.CurrentThread;
            return main.thread == current ? main : null;
        }

        public MessageQueue Queue { get; }

        /// <summary>Whether the calling thread is the one this looper runs on.</summary>
        public bool IsCurrentThread => thread == System.Threading.Thread.CurrentThread;

        /// <summary>Makes the calling thread the one that runs this looper and its posted work.</summary>
        internal void Attach()
        {
            thread = System.Threading.Thread.CurrentThread;
            SynchronizationContext.SetSynchronizationContext(LooperSynchronizationContext.For(this));
        }
    }

    /// <summary>The time-ordered queue of a Looper.</summary>
    [Register("android/os/MessageQueue", DoNotGenerateAcw = true)]
    public sealed class MessageQueue : Java.Lang.Object
    {
        readonly List<Message> messages = new List<Message>();

        internal MessageQueue() { }

        public bool IsIdle
        {
            get
            {
                lock (messages)
                    return messages.Count == 0 || messages[0].When > SystemClock.UptimeMillis();
            }
        }

        /// <summary>The uptime of the earliest queued message, or null if the queue is empty.</summary>
        internal long? NextWhen
        {
            get
            {
                lock (messages)
                    return messages.Count == 0 ? (long?)null : messages[0].When;
            }
        }

        internal bool Enqueue(Message msg, long when)
        {
            lock (messages)
            {
                msg.When = when;
                msg.Delayed = when > SystemClock.UptimeMillis() + 1;
                int index = messages.Count;
                while (index > 0 && messages[index - 1].When > when)
                    index--;
                messages.Insert(index, msg);
                Monitor.PulseAll(messages);
            }
            return true;
        }

        internal void Remove(Handler target, Predicate<Message> match)
        {
            lock (messages)
                messages.RemoveAll(m => m.Target == target && match(m));
        }

        internal bool Contains(Handler target, Predicate<Message> match)
        {
            lock (messages)
                return messages.Exists(m => m.Target == target && match(m));
        }

        /// <summary>Blocks the looper's thread until a message is due, one is posted, or the timeout passes.</summary>
        internal void WaitForMessage(int timeoutMillis)
        {
            lock (messages)
            {
                long wait = timeoutMillis;
                if (messages.Count > 0)
                    wait = Math.Min(wait, Math.Max(0, messages[0].When - SystemClock.UptimeMillis()));
                if (wait > 0)
                    Monitor.Wait(messages, (int)wait);
            }
        }

        internal Message NextDue(long now)
        {
            lock (messages)
            {
                if (messages.Count == 0 || messages[0].When > now)
                    return null;
                var msg = messages[0];
                messages.RemoveAt(0);
                return msg;
            }
        }
    }

    /// <summary>Posts through a looper's queue; Send runs at once on the looper's thread.</summary>
    sealed class LooperSynchronizationContext : SynchronizationContext
    {
        static LooperSynchronizationContext mainContext;

        readonly Handler handler;

        LooperSynchronizationContext(Looper looper)
        {
            handler = new Handler(looper);
        }

        public static LooperSynchronizationContext For(Looper looper)
        {
            if (looper != Looper.MainLooper)
                return new LooperSynchronizationContext(looper);
            return mainContext ?? (mainContext = new LooperSynchronizationContext(looper));
        }

        public override void Post(SendOrPostCallback d, object state)
        {
            handler.Post(() => d(state));
        }

        public override void Send(SendOrPostCallback d, object state)
        {
            if (handler.Looper.IsCurrentThread)
            {
                d(state);
                return;
            }
            using (var done = new ManualResetEventSlim())
            {
                System.Exception error = null;
                handler.Post(() =>
                {
                    try { d(state); }
                    catch (System.Exception e) { error = e; }
                    finally { done.Set(); }
                });
                done.Wait();
                if (error != null)
                    throw new InvalidOperationException("The posted callback failed", error);
            }
        }

        public override SynchronizationContext CreateCopy() => this;
    }
}

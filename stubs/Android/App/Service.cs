// Stand-in for Mono.Android's Android.App.Service and IntentService. An IntentService handles the
// intents it is given one at a time on a worker thread and stops itself when asked to.
using System;
using System.Collections.Generic;
using System.Threading;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
    [Register("android/app/Service", DoNotGenerateAcw = true)]
    public abstract class Service : ContextWrapper
    {
        protected Service() : base((Context)null) { }

        protected Service(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public Application Application => Application.Context as Application;

        /// <summary>Whether StopSelf was called.</summary>
        internal bool IsStopped { get; private set; }

        public virtual void OnCreate()
        {
        }

        public virtual void OnDestroy()
        {
        }

        public virtual StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            return StartCommandResult.Sticky;
        }

        public void StopSelf()
        {
            if (IsStopped)
                return;
            IsStopped = true;
            // OnDestroy runs at once on the caller's thread, and only on the first call. Android's
            // stopSelf instead asks the system to stop the service, and onDestroy follows later on
            // the main thread.
            OnDestroy();
        }
    }

    [Register("android/app/IntentService", DoNotGenerateAcw = true)]
    public abstract class IntentService : Service
    {
        readonly Queue<Intent> queue = new Queue<Intent>();
        bool working;

        protected IntentService(string name)
        {
            Name = name;
        }

        protected IntentService(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        internal string Name { get; }

        protected abstract void OnHandleIntent(Intent intent);

        /// <summary>Queues the intent; a worker thread handles the queue in order.</summary>
        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            lock (queue)
            {
                queue.Enqueue(intent);
                if (working)
                    return StartCommandResult.NotSticky;
                working = true;
            }
            var worker = new Thread(Work) { IsBackground = true, Name = "IntentService[" + Name + "]" };
            worker.Start();
            return StartCommandResult.NotSticky;
        }

        void Work()
        {
            while (true)
            {
                Intent next;
                lock (queue)
                {
                    if (queue.Count == 0)
                    {
                        working = false;
                        // The worker ends here without stopping the service, unlike Android's
                        // IntentService, which calls stopSelf(startId) after each intent.
                        return;
                    }
                    next = queue.Dequeue();
                }
                OnHandleIntent(next);
            }
        }
    }

    public enum StartCommandResult
    {
        StickyCompatibility = 0,
        Sticky = 1,
        NotSticky = 2,
        RedeliverIntent = 3,
    }

    [Flags]
    public enum StartCommandFlags
    {
        Redelivery = 1,
        Retry = 2,
    }
}

// Stand-in for Mono.Android's Android.OS.Handler: posts work and messages to a Looper's queue.
// Nothing runs until the looper's thread pumps the queue (see Looper).
using System;
using Android.Runtime;
using Java.Lang;

namespace Android.OS
{
    [Register("android/os/Handler", DoNotGenerateAcw = true)]
    public class Handler : Java.Lang.Object
    {
        Looper looper;

        /// <summary>A handler on the calling thread's looper; threads without one use the main looper.</summary>
        public Handler() : this(Looper.MyLooper() ?? Looper.MainLooper) { }

        public Handler(Looper looper)
        {
            this.looper = looper ?? throw new ArgumentNullException(nameof(looper));
        }

        protected Handler(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public Looper Looper => looper ?? (looper = Looper.MainLooper);

        public virtual void HandleMessage(Message msg)
        {
        }

        public virtual void DispatchMessage(Message msg)
        {
            if (msg.Callback != null)
                msg.Callback.Run();
            else if (msg.Action != null)
                msg.Action();
            else
                HandleMessage(msg);
        }

        public bool Post(Action action) => PostAt(action, null, SystemClock.UptimeMillis());

        public bool Post(IRunnable r) => PostAt(null, r, SystemClock.UptimeMillis());

        public bool PostDelayed(Action action, long delayMillis) => PostAt(action, null, SystemClock.UptimeMillis() + System.Math.Max(0, delayMillis));

        public bool PostDelayed(IRunnable r, long delayMillis) => PostAt(null, r, SystemClock.UptimeMillis() + System.Math.Max(0, delayMillis));

        bool PostAt(Action action, IRunnable r, long uptimeMillis)
        {
            if (action == null && r == null)
                throw new ArgumentNullException(action == null ? "r" : "action");
            var msg = Message.Obtain();
            msg.Action = action;
            msg.Callback = r;
            return SendMessageAtTime(msg, uptimeMillis);
        }

        public void RemoveCallbacks(Action action) => Looper.Queue.Remove(this, m => m.Action != null && m.Action.Equals(action));

        public void RemoveCallbacks(IRunnable r) => Looper.Queue.Remove(this, m => m.Callback != null && ReferenceEquals(m.Callback, r));

        /// <summary>
        /// Posted work is skipped, so RemoveMessages(0) leaves posted runnables queued, while
        /// Android also removes those, whose what is 0.
        /// </summary>
        public void RemoveMessages(int what) => Looper.Queue.Remove(this, m => m.Action == null && m.Callback == null && m.What == what);

        public bool HasMessages(int what) => Looper.Queue.Contains(this, m => m.Action == null && m.Callback == null && m.What == what);

        public Message ObtainMessage(int what)
        {
            var msg = Message.Obtain();
            msg.What = what;
            msg.Target = this;
            return msg;
        }

        public bool SendMessage(Message msg) => SendMessageAtTime(msg, SystemClock.UptimeMillis());

        public bool SendMessageDelayed(Message msg, long delayMillis) => SendMessageAtTime(msg, SystemClock.UptimeMillis() + System.Math.Max(0, delayMillis));

        public virtual bool SendMessageAtTime(Message msg, long uptimeMillis)
        {
            if (msg == null)
                throw new ArgumentNullException(nameof(msg));
            // The same message can be sent twice and is then queued twice; Android throws
            // IllegalStateException for a message already in use.
            msg.Target = this;
            return Looper.Queue.Enqueue(msg, uptimeMillis);
        }

        public bool SendEmptyMessage(int what) => SendEmptyMessageAtTime(what, SystemClock.UptimeMillis());

        public bool SendEmptyMessageDelayed(int what, long delayMillis) => SendEmptyMessageAtTime(what, SystemClock.UptimeMillis() + System.Math.Max(0, delayMillis));

        public bool SendEmptyMessageAtTime(int what, long uptimeMillis)
        {
            var msg = Message.Obtain();
            msg.What = what;
            return SendMessageAtTime(msg, uptimeMillis);
        }
    }
}

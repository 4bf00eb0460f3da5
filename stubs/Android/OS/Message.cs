// Stand-in for Mono.Android's Android.OS.Message: a unit of work queued on a Looper.
using System;
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/Message", DoNotGenerateAcw = true)]
    public sealed class Message : Java.Lang.Object
    {
        public Message() { }

        public static Message Obtain() => new Message();

        public int What { get; set; }

        public int Arg1 { get; set; }

        public int Arg2 { get; set; }

        public Java.Lang.Object Obj { get; set; }

        public Handler Target { get; set; }

        /// <summary>The uptime (SystemClock.UptimeMillis) at which the message is due.</summary>
        public long When { get; internal set; }

        public Java.Lang.IRunnable Callback { get; internal set; }

        /// <summary>Whether it was queued to run later (a timer) rather than at once.</summary>
        internal bool Delayed { get; set; }

        /// <summary>A managed action posted through Handler.Post(Action).</summary>
        internal Action Action { get; set; }

        public override string ToString() => "{ when=" + When + " what=" + What + " }";
    }
}

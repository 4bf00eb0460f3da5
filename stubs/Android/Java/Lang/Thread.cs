// Stand-in for Mono.Android's Java.Lang.Thread and Java.Lang.IRunnable: a Java thread runs on a
// managed thread.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
    public interface IRunnable : IJavaObject
    {
        void Run();
    }

    [Register("java/lang/Thread", DoNotGenerateAcw = true)]
    public class Thread : Object, IRunnable
    {
        readonly IRunnable runnable;
        System.Threading.Thread thread;

        public Thread() { }

        public Thread(IRunnable runnable)
        {
            this.runnable = runnable;
        }

        protected Thread(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public virtual void Run()
        {
            runnable?.Run();
        }

        public virtual void Start()
        {
            // Unlike Java, this is a background thread, and calling Start twice does not throw.
            thread = new System.Threading.Thread(Run) { IsBackground = true };
            thread.Start();
        }
    }
}

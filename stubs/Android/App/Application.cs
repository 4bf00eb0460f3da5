// Stand-in for Mono.Android's Android.App.Application: the process-wide application context.
// Application.Context is the one the runtime created, or a plain Application made on first use.
using System;
using System.Threading;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
    [Register("android/app/Application", DoNotGenerateAcw = true)]
    public class Application : Android.Content.ContextWrapper
    {
        static Application current;

        public Application() : base((Android.Content.Context)null)
        {
            current = this;
        }

        protected Application(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
            current = this;
        }

        public static Android.Content.Context Context
        {
            get
            {
                var app = current;
                if (app != null)
                    return app;
                lock (typeof(Application))
                    return current ?? new Application();
            }
        }

        /// <summary>Posts to the main looper (the UI thread); Send runs at once when already on it.</summary>
        public static SynchronizationContext SynchronizationContext => LooperSynchronizationContext.For(Looper.MainLooper);

        public override Android.Content.Context ApplicationContext => this;

        public virtual void OnCreate()
        {
        }

        public virtual void OnLowMemory()
        {
        }

        public virtual void OnTerminate()
        {
        }
    }
}

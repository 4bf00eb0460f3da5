// Stand-in for Mono.Android's Android.App.Application: the process-wide application context.
// Application.Context is the one the runtime created (the app's [Application] class, see Host),
// or a plain Application made on first use. The activities report their lifecycle steps to the
// callbacks registered with RegisterActivityLifecycleCallbacks, as Android's Activity does.
using System;
using System.Collections.Generic;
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

        readonly List<IActivityLifecycleCallbacks> lifecycleCallbacks = new List<IActivityLifecycleCallbacks>();

        public void RegisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback)
        {
            lock (lifecycleCallbacks)
                lifecycleCallbacks.Add(callback);
        }

        public void UnregisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback)
        {
            lock (lifecycleCallbacks)
                lifecycleCallbacks.Remove(callback);
        }

        /// <summary>Hands an activity's lifecycle step to each registered callback, in order.</summary>
        internal void DispatchActivityLifecycle(Action<IActivityLifecycleCallbacks> step)
        {
            IActivityLifecycleCallbacks[] callbacks;
            lock (lifecycleCallbacks)
                callbacks = lifecycleCallbacks.ToArray();
            foreach (var callback in callbacks)
                step(callback);
        }

        [Register("android/app/Application$ActivityLifecycleCallbacks", "", "Android.App.Application/IActivityLifecycleCallbacksInvoker")]
        public interface IActivityLifecycleCallbacks : IJavaObject
        {
            void OnActivityCreated(Activity activity, Bundle savedInstanceState);
            void OnActivityDestroyed(Activity activity);
            void OnActivityPaused(Activity activity);
            void OnActivityResumed(Activity activity);
            void OnActivitySaveInstanceState(Activity activity, Bundle outState);
            void OnActivityStarted(Activity activity);
            void OnActivityStopped(Activity activity);
        }
    }
}

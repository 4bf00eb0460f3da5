// Stand-in for Mono.Android's Android.App.Activity: one screen of the app. It keeps its intent,
// title, window and content, result and lifecycle state; the lifecycle and menu methods are virtual
// with Android's signatures so subclasses override them. The activity stack (ActivityStack) drives
// the lifecycle through the Perform* steps, which also bring the activity's fragments along, as
// Android's performCreate/performStart... do, and report each step to the application's activity
// lifecycle callbacks. Work posted with RunOnUiThread runs on the main looper.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    [Register("android/app/Activity", DoNotGenerateAcw = true)]
    public class Activity : ContextThemeWrapper
    {
        FragmentManager fragmentManager;
        string title;
        Window window;
        MenuInflater menuInflater;

        public Activity() { }

        protected Activity(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        /// <summary>Where the activity is in its lifecycle.</summary>
        internal enum LifecycleState { Initialized, Created, Started, Resumed, Paused, Stopped, Destroyed }

        internal LifecycleState State { get; private set; }

        /// <summary>The intent that started this activity (set by the runtime, or by SetIntent).</summary>
        public Intent Intent { get; set; }

        public Application Application => Application.Context as Application;

        public string Title
        {
            get => title;
            set => SetTitle(value);
        }

        public virtual bool IsFinishing { get; private set; }

        public virtual bool IsDestroyed => State == LifecycleState.Destroyed;

        public virtual FragmentManager FragmentManager => fragmentManager ?? (fragmentManager = new FragmentManager(this));

        public virtual Window Window => window ?? (window = new PhoneWindow(this));

        public virtual IWindowManager WindowManager => WindowManagerImpl.Instance;

        public virtual MenuInflater MenuInflater => menuInflater ?? (menuInflater = new MenuInflater(this));

        public virtual LayoutInflater LayoutInflater => LayoutInflater.From(this);

        /// <summary>The layout set as content, or 0.</summary>
        internal int ContentLayoutId { get; private set; }

        /// <summary>The content view (the inflated layout, or the view set).</summary>
        internal View ContentView { get; private set; }

        ActionMode currentActionMode;

        /// <summary>The action mode started by StartActionMode and not finished, or null.</summary>
        internal ActionMode CurrentActionMode
        {
            get { return currentActionMode is StandaloneActionMode mode && mode.IsFinished ? null : currentActionMode; }
            private set { currentActionMode = value; }
        }

        internal Result ResultCode { get; private set; } = Result.Canceled;

        internal Intent ResultData { get; private set; }

        /// <summary>The animations asked for by OverridePendingTransition (0: the default).</summary>
        internal int PendingEnterAnimation { get; private set; }

        internal int PendingExitAnimation { get; private set; }

        /// <summary>Set by InvalidateOptionsMenu until the runtime rebuilds the menu.</summary>
        internal bool OptionsMenuInvalidated { get; set; }

        internal bool EnterTransitionPostponed { get; private set; }

        public void SetTitle(string value)
        {
            title = value;
            OnTitleChanged(value);
        }

        public void SetTitle(int titleId)
        {
            SetTitle(GetString(titleId));
        }

        protected virtual void OnTitleChanged(string newTitle)
        {
        }

        /// <summary>The container of the content (android.R.id.content) inside the window's decor view.</summary>
        ViewGroup ContentParent
        {
            get
            {
                var decor = (ViewGroup)Window.DecorView;
                var parent = decor.FindViewById<ViewGroup>(Android.Resource.Id.Content);
                if (parent == null)
                {
                    parent = new Android.Widget.FrameLayout(this) { Id = Android.Resource.Id.Content };
                    decor.AddView(parent);
                }
                return parent;
            }
        }

        /// <summary>Inflates the layout into the window's content area.</summary>
        public virtual void SetContentView(int layoutResID)
        {
            var parent = ContentParent;
            parent.RemoveAllViews();
            ContentLayoutId = layoutResID;
            LayoutInflater.Inflate(layoutResID, parent, true);
            ContentView = parent.ChildCount > 0 ? parent.GetChildAt(0) : null;
        }

        public virtual void SetContentView(View view)
        {
            var parent = ContentParent;
            parent.RemoveAllViews();
            ContentLayoutId = 0;
            ContentView = view;
            if (view != null)
                parent.AddView(view);
        }

        public virtual View FindViewById(int id)
        {
            return Window.DecorView.FindViewById(id);
        }

        public T FindViewById<T>(int id) where T : View
        {
            return FindViewById(id) as T;
        }

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
            State = LifecycleState.Created;
        }

        protected virtual void OnPostCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnStart()
        {
            State = LifecycleState.Started;
        }

        protected virtual void OnRestart()
        {
        }

        protected virtual void OnResume()
        {
            State = LifecycleState.Resumed;
        }

        protected virtual void OnPostResume()
        {
        }

        protected virtual void OnPause()
        {
            State = LifecycleState.Paused;
        }

        protected virtual void OnStop()
        {
            State = LifecycleState.Stopped;
        }

        protected virtual void OnDestroy()
        {
            State = LifecycleState.Destroyed;
        }

        protected virtual void OnNewIntent(Intent intent)
        {
        }

        protected virtual void OnSaveInstanceState(Bundle outState)
        {
        }

        protected virtual void OnRestoreInstanceState(Bundle savedInstanceState)
        {
        }

        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
        }

        public virtual void OnActivityReenter(int resultCode, Intent data)
        {
        }

        public virtual void OnConfigurationChanged(Configuration newConfig)
        {
        }

        public virtual void OnLowMemory()
        {
        }

        public virtual bool OnCreateOptionsMenu(IMenu menu)
        {
            return true;
        }

        public virtual bool OnPrepareOptionsMenu(IMenu menu)
        {
            return true;
        }

        public virtual bool OnOptionsItemSelected(IMenuItem item)
        {
            return false;
        }

        /// <summary>A touch: the window's views get it first, then OnTouchEvent.</summary>
        public virtual bool DispatchTouchEvent(MotionEvent ev)
        {
            if (Window.DecorView.DispatchTouchEvent(ev))
                return true;
            return OnTouchEvent(ev);
        }

        public virtual bool OnTouchEvent(MotionEvent e)
        {
            return false;
        }

        /// <summary>Starts an action mode (its callback builds the menu); null if the callback declines.</summary>
        public virtual ActionMode StartActionMode(ActionMode.ICallback callback)
        {
            var mode = new StandaloneActionMode(this, callback);
            if (!mode.Start())
                return null;
            CurrentActionMode = mode;
            return mode;
        }

        /// <summary>The back key: pops the fragment back stack, or finishes the activity.</summary>
        public virtual void OnBackPressed()
        {
            if (fragmentManager != null && fragmentManager.PopBackStackImmediate())
                return;
            Finish();
        }

        /// <summary>Closes the activity: the stack takes it down on the main looper and the one below
        /// comes back (with this activity's result, if it was started for one).</summary>
        public virtual void Finish()
        {
            if (IsFinishing)
                return;
            IsFinishing = true;
            ActivityStack.Finish(this);
        }

        // ---- the steps the activity stack runs (Android's performCreate, performStart...) ----

        /// <summary>The fragment managers of this activity that exist (the support one too, in a FragmentActivity).</summary>
        internal virtual IEnumerable<FragmentStore> FragmentStores
        {
            get
            {
                if (fragmentManager != null)
                    yield return fragmentManager.Store;
            }
        }

        /// <summary>The state the activity last brought its fragments to (new managers start there).</summary>
        internal FragmentState FragmentHostState { get; private set; }

        void DispatchFragments(FragmentState state)
        {
            FragmentHostState = state;
            foreach (var store in FragmentStores.ToList())
                store.DispatchState(state);
        }

        /// <summary>Gives the activity its base context (the application) and its intent.</summary>
        internal void AttachRuntime(Context baseContext, Intent intent)
        {
            AttachBase(baseContext);
            Intent = intent;
        }

        internal void PerformCreate(Bundle savedInstanceState)
        {
            OnCreate(savedInstanceState);
            State = LifecycleState.Created;
            Application?.DispatchActivityLifecycle(c => c.OnActivityCreated(this, savedInstanceState));
            DispatchFragments(FragmentState.Created);
        }

        internal void PerformStart()
        {
            OnStart();
            State = LifecycleState.Started;
            Application?.DispatchActivityLifecycle(c => c.OnActivityStarted(this));
            DispatchFragments(FragmentState.ActivityCreated);
            DispatchFragments(FragmentState.Started);
        }

        internal void PerformPostCreate(Bundle savedInstanceState) => OnPostCreate(savedInstanceState);

        internal void PerformRestart()
        {
            OnRestart();
            PerformStart();
        }

        internal void PerformResume()
        {
            OnResume();
            OnPostResume();
            State = LifecycleState.Resumed;
            Application?.DispatchActivityLifecycle(c => c.OnActivityResumed(this));
            DispatchFragments(FragmentState.Resumed);
        }

        internal void PerformPause()
        {
            DispatchFragments(FragmentState.Started);
            OnPause();
            State = LifecycleState.Paused;
            Application?.DispatchActivityLifecycle(c => c.OnActivityPaused(this));
        }

        internal void PerformStop()
        {
            DispatchFragments(FragmentState.ActivityCreated);
            OnStop();
            State = LifecycleState.Stopped;
            Application?.DispatchActivityLifecycle(c => c.OnActivityStopped(this));
        }

        internal void PerformDestroy()
        {
            DispatchFragments(FragmentState.Initializing);
            OnDestroy();
            State = LifecycleState.Destroyed;
            Application?.DispatchActivityLifecycle(c => c.OnActivityDestroyed(this));
        }

        internal void PerformNewIntent(Intent intent) => OnNewIntent(intent);

        internal void PerformActivityResult(int requestCode, Result resultCode, Intent data) => OnActivityResult(requestCode, resultCode, data);

        /// <summary>The options menu as the activity (and its fragments with HasOptionsMenu) built it,
        /// made again after InvalidateOptionsMenu.</summary>
        internal IMenu OptionsMenu { get; set; }

        public void SetResult(Result resultCode)
        {
            ResultCode = resultCode;
            ResultData = null;
        }

        public void SetResult(Result resultCode, Intent data)
        {
            ResultCode = resultCode;
            ResultData = data;
        }

        public override void StartActivity(Intent intent)
        {
            StartActivityForResult(intent, -1);
        }

        /// <summary>Starts the activity; the options (scene transition animations) change nothing here.</summary>
        public virtual void StartActivity(Intent intent, Bundle options)
        {
            StartActivity(intent);
        }

        public virtual void StartActivityForResult(Intent intent, int requestCode)
        {
            if (intent == null)
                throw new ArgumentNullException(nameof(intent));
            ActivityStarts.Request(this, intent, requestCode);
        }

        /// <summary>Runs the action now on the UI thread, or posts it to the main looper from another thread.</summary>
        public void RunOnUiThread(Action action)
        {
            if (action == null)
                throw new ArgumentNullException(nameof(action));
            if (Looper.MainLooper.IsCurrentThread)
                action();
            else
                new Handler(Looper.MainLooper).Post(action);
        }

        public void RunOnUiThread(Java.Lang.IRunnable action)
        {
            if (action == null)
                throw new ArgumentNullException(nameof(action));
            RunOnUiThread(action.Run);
        }

        public virtual void OverridePendingTransition(int enterAnim, int exitAnim)
        {
            PendingEnterAnimation = enterAnim;
            PendingExitAnimation = exitAnim;
        }

        public virtual void InvalidateOptionsMenu()
        {
            OptionsMenuInvalidated = true;
        }

        public virtual void PostponeEnterTransition()
        {
            EnterTransitionPostponed = true;
        }

        public virtual void StartPostponedEnterTransition()
        {
            EnterTransitionPostponed = false;
        }
    }
}

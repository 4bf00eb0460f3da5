// Stand-in for Mono.Android's Android.App.Dialog: a window shown over an activity. It keeps its
// title and cancelable flag; its content (a view, or a layout inflated at once) goes in its
// window. Show/Hide/Dismiss/Cancel change IsShowing and raise the events. The dialogs now showing
// are kept in order (Showing), the top one last, for the screen.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    [Register("android/app/Dialog", DoNotGenerateAcw = true)]
    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        static readonly List<Dialog> showing = new List<Dialog>();

        bool created;
        bool dismissed = true;
        bool cancelable = true;
        Window window;

        public Dialog(Context context) : this(context, 0) { }

        public Dialog(Context context, int themeResId)
        {
            Context = context ?? throw new ArgumentNullException(nameof(context));
            ThemeResId = themeResId;
        }

        protected Dialog(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public event EventHandler CancelEvent;

        public event EventHandler DismissEvent;

        public event EventHandler ShowEvent;

        /// <summary>The dialogs now showing, oldest first.</summary>
        internal static IReadOnlyList<Dialog> Showing
        {
            get
            {
                lock (showing)
                    return showing.ToArray();
            }
        }

        public Context Context { get; }

        internal int ThemeResId { get; }

        public bool IsShowing
        {
            get
            {
                lock (showing)
                    return showing.Contains(this);
            }
        }

        public Window Window => window ?? (window = new PhoneWindow(Context));

        internal string TitleText { get; private set; }

        internal bool IsCancelable => cancelable;

        internal bool CanceledOnTouchOutside { get; private set; }

        /// <summary>The content view (the view set, or the layout inflated), or null.</summary>
        internal View ContentView { get; private set; }

        /// <summary>The layout resource set as content, or 0.</summary>
        internal int ContentLayoutId { get; private set; }

        /// <summary>The frame in the window's decor view that holds the content.</summary>
        ViewGroup ContentParent
        {
            get
            {
                var decor = (ViewGroup)Window.DecorView;
                var parent = decor.FindViewById<ViewGroup>(Android.Resource.Id.Content);
                if (parent == null)
                {
                    parent = new Android.Widget.FrameLayout(Context) { Id = Android.Resource.Id.Content };
                    decor.AddView(parent);
                }
                return parent;
            }
        }

        public virtual void SetTitle(string title)
        {
            TitleText = title;
        }

        public virtual void SetTitle(int titleId)
        {
            SetTitle(Context.GetString(titleId));
        }

        public virtual void SetCancelable(bool flag)
        {
            cancelable = flag;
        }

        public virtual void SetCanceledOnTouchOutside(bool cancel)
        {
            if (cancel)
                cancelable = true;
            CanceledOnTouchOutside = cancel;
        }

        public virtual void SetContentView(View view)
        {
            var parent = ContentParent;
            parent.RemoveAllViews();
            ContentView = view;
            ContentLayoutId = 0;
            if (view != null)
            {
                if (view.Parent is ViewGroup oldParent)
                    oldParent.RemoveView(view);
                parent.AddView(view);
            }
        }

        public virtual void SetContentView(int layoutResID)
        {
            var parent = ContentParent;
            parent.RemoveAllViews();
            LayoutInflater.From(Context).Inflate(layoutResID, parent, true);
            ContentLayoutId = layoutResID;
            ContentView = parent.ChildCount > 0 ? parent.GetChildAt(0) : null;
        }

        /// <summary>Runs OnCreate once, as showing the dialog for the first time does.</summary>
        public void Create()
        {
            if (created)
                return;
            created = true;
            OnCreate(null);
        }

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnStart()
        {
        }

        protected virtual void OnStop()
        {
        }

        /// <summary>Shows the dialog (after OnCreate, the first time, and OnStart); a hidden dialog shows again.</summary>
        public virtual void Show()
        {
            if (IsShowing)
                return;
            if (!dismissed)
            {
                lock (showing)
                    showing.Add(this);
                return;
            }
            Create();
            OnStart();
            dismissed = false;
            lock (showing)
                showing.Add(this);
            ShowEvent?.Invoke(this, EventArgs.Empty);
        }

        public virtual void Hide()
        {
            lock (showing)
                showing.Remove(this);
        }

        public virtual void Dismiss()
        {
            if (dismissed)
                return;
            dismissed = true;
            lock (showing)
                showing.Remove(this);
            OnStop();
            DismissEvent?.Invoke(this, EventArgs.Empty);
        }

        public virtual void Cancel()
        {
            CancelEvent?.Invoke(this, EventArgs.Empty);
            Dismiss();
        }

        /// <summary>The back key: a cancelable dialog is cancelled.</summary>
        public virtual void OnBackPressed()
        {
            if (cancelable)
                Cancel();
        }

        public virtual Bundle OnSaveInstanceState()
        {
            var state = new Bundle();
            state.PutBoolean("android:dialogShowing", IsShowing);
            if (TitleText != null)
                state.PutString("android:dialogTitle", TitleText);
            return state;
        }

        public virtual void OnRestoreInstanceState(Bundle savedInstanceState)
        {
            if (savedInstanceState == null)
                return;
            var title = savedInstanceState.GetString("android:dialogTitle");
            if (title != null)
                TitleText = title;
            if (savedInstanceState.GetBoolean("android:dialogShowing"))
                Show();
        }
    }
}

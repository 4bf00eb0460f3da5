// Stand-in for Mono.Android's Android.Views.ActionMode: a contextual mode (e.g. a selection bar) with
// its own menu, driven by an ActionMode.ICallback.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
    [Register("android/view/ActionMode", DoNotGenerateAcw = true)]
    public abstract class ActionMode : Java.Lang.Object
    {
        protected ActionMode() { }

        public abstract IMenu Menu { get; }
        public abstract MenuInflater MenuInflater { get; }
        public abstract View CustomView { get; set; }
        public abstract string Title { get; set; }

        public abstract void Finish();

        [Register("android/view/ActionMode$Callback", "", "Android.Views.ActionMode/ICallbackInvoker")]
        public interface ICallback : IJavaObject
        {
            bool OnActionItemClicked(ActionMode mode, IMenuItem item);
            bool OnCreateActionMode(ActionMode mode, IMenu menu);
            void OnDestroyActionMode(ActionMode mode);
            bool OnPrepareActionMode(ActionMode mode, IMenu menu);
        }
    }

    /// <summary>The action mode an activity starts: it asks its callback to create (and prepare) the
    /// menu when started, and tells it when finished.</summary>
    internal sealed class StandaloneActionMode : ActionMode
    {
        readonly ICallback callback;
        readonly MenuBuilder menu = new MenuBuilder();
        readonly MenuInflater menuInflater;
        bool finished;

        public StandaloneActionMode(Context context, ICallback callback)
        {
            this.callback = callback;
            menuInflater = new MenuInflater(context);
        }

        public override IMenu Menu => menu;
        public override MenuInflater MenuInflater => menuInflater;
        public override View CustomView { get; set; }
        public override string Title { get; set; }

        /// <summary>Starts the mode; false when the callback declines to create it.</summary>
        public bool Start()
        {
            if (!callback.OnCreateActionMode(this, menu))
                return false;
            callback.OnPrepareActionMode(this, menu);
            return true;
        }

        /// <summary>A tap on one of the mode's menu items.</summary>
        public bool ClickItem(IMenuItem item) => !finished && callback.OnActionItemClicked(this, item);

        internal bool IsFinished => finished;

        public override void Finish()
        {
            if (finished)
                return;
            finished = true;
            callback.OnDestroyActionMode(this);
        }
    }
}

// Stand-in for Mono.Android's Android.Views.ViewTreeObserver: the observer of a view tree (kept by its
// root view); whoever draws or lays out the tree dispatches its events.
using System;
using Android.Runtime;

namespace Android.Views
{
    [Register("android/view/ViewTreeObserver", DoNotGenerateAcw = true)]
    public sealed class ViewTreeObserver : Java.Lang.Object
    {
        internal ViewTreeObserver() { }

        public bool IsAlive => true;

        public event EventHandler<PreDrawEventArgs> PreDraw;
        public event EventHandler GlobalLayout;

        /// <summary>Runs the PreDraw handlers; true when one of them asked to cancel the draw.</summary>
        public bool DispatchOnPreDraw()
        {
            bool cancel = false;
            var handlers = PreDraw;
            if (handlers == null)
                return false;
            foreach (EventHandler<PreDrawEventArgs> handler in handlers.GetInvocationList())
            {
                var args = new PreDrawEventArgs(true);
                handler(this, args);
                cancel |= !args.Handled;
            }
            return cancel;
        }

        public void DispatchOnGlobalLayout()
        {
            GlobalLayout?.Invoke(this, EventArgs.Empty);
        }

        public class PreDrawEventArgs : EventArgs
        {
            public PreDrawEventArgs(bool handled)
            {
                Handled = handled;
            }

            /// <summary>True to go on with the draw.</summary>
            public bool Handled { get; set; }
        }
    }
}

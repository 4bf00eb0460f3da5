using Cirrious.MvvmCross.Droid.Fragging.Fragments.EventSource;
using Cirrious.MvvmCross.Droid.FullFragging.Fragments;

namespace Cirrious.MvvmCross.Droid.Fragging.Fragments
{
    public static class MvxFragmentExtensionMethods
    {
        /// <summary>
        /// Attaches the binding side to a fragment view that is an event source: its binding
        /// context exists (inflating through its activity) before it is created and before its
        /// view is made, its bindings go with its view, and it lets go of its view model when it
        /// is destroyed.
        /// </summary>
        public static void AddEventListeners(this IMvxEventSourceFragment fragment)
        {
            var view = fragment as IMvxFragmentView;
            if (view == null)
                return;

            fragment.CreateWillBeCalled += (sender, args) => view.EnsureBindingContextIsSet(args.Value);
            fragment.CreateViewCalled += (sender, args) => view.EnsureBindingContextIsSet(args.Value);
            fragment.DestroyViewCalled += (sender, args) =>
            {
                if (view.BindingContext != null)
                    view.BindingContext.ClearAllBindings();
            };
            fragment.DestroyCalled += (sender, args) => view.DataContext = null;
        }
    }
}

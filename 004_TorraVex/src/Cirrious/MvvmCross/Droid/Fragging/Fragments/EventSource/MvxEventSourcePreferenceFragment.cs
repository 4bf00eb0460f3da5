/*
 * Lets lifecycle handlers be attached from outside the fragment. MvxEventSourcePreferenceFragment
 * raises the IMvxEventSourceFragment events around its base lifecycle calls. MvxValueEventArgs
 * carries the saved-state Bundle to the create events. Each override copies the event delegate
 * into a local before the null check, so a handler removed between the check and the call cannot
 * lead to a call through null.
 */
using System;
using Android.OS;
using Android.Preferences;
using Android.Views;

namespace Cirrious.MvvmCross.Droid.Fragging.Fragments.EventSource
{
    /// <summary>
    /// A fragment that raises an event for each lifecycle call MvvmCross follows, so the binding
    /// side can be attached from outside (AddEventListeners).
    /// </summary>
    public interface IMvxEventSourceFragment
    {
        event EventHandler<MvxValueEventArgs<Bundle>> CreateWillBeCalled;
        event EventHandler<MvxValueEventArgs<Bundle>> CreateCalled;
        event EventHandler<MvxValueEventArgs<Bundle>> CreateViewCalled;
        event EventHandler DestroyViewCalled;
        event EventHandler DestroyCalled;
    }

    /// <summary>
    /// Wraps a single value for an event; Value is set only by the constructor, so it is fixed once
    /// raised.
    /// </summary>
    public class MvxValueEventArgs<T> : EventArgs
    {
        public MvxValueEventArgs(T value)
        {
            Value = value;
        }

        public T Value { get; private set; }
    }

    /// <summary>
    /// A preference fragment that is an event source for its create, create-view and destroy
    /// calls.
    /// </summary>
    public abstract class MvxEventSourcePreferenceFragment : PreferenceFragment, IMvxEventSourceFragment
    {
        public event EventHandler<MvxValueEventArgs<Bundle>> CreateWillBeCalled;
        public event EventHandler<MvxValueEventArgs<Bundle>> CreateCalled;
        public event EventHandler<MvxValueEventArgs<Bundle>> CreateViewCalled;
        public event EventHandler DestroyViewCalled;
        public event EventHandler DestroyCalled;

        public override void OnCreate(Bundle savedInstanceState)
        {
            var createWillBeCalled = CreateWillBeCalled;
            if (createWillBeCalled != null)
                createWillBeCalled(this, new MvxValueEventArgs<Bundle>(savedInstanceState));

            // The base creation runs between the two events, so CreateWillBeCalled handlers run
            // before the fragment's own setup and CreateCalled handlers run after it, both with
            // the same saved-state Bundle, which may be null on a first creation.
            base.OnCreate(savedInstanceState);

            var createCalled = CreateCalled;
            if (createCalled != null)
                createCalled(this, new MvxValueEventArgs<Bundle>(savedInstanceState));
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Raised before the base builds the view, so handlers can prepare state that inflation
            // will need.
            var createViewCalled = CreateViewCalled;
            if (createViewCalled != null)
                createViewCalled(this, new MvxValueEventArgs<Bundle>(savedInstanceState));

            return base.OnCreateView(inflater, container, savedInstanceState);
        }

        public override void OnDestroyView()
        {
            // Destroy events are raised before the base teardown, so handlers still run while the
            // view or fragment has not yet been released.
            var destroyViewCalled = DestroyViewCalled;
            if (destroyViewCalled != null)
                destroyViewCalled(this, EventArgs.Empty);

            base.OnDestroyView();
        }

        public override void OnDestroy()
        {
            var destroyCalled = DestroyCalled;
            if (destroyCalled != null)
                destroyCalled(this, EventArgs.Empty);

            base.OnDestroy();
        }
    }
}

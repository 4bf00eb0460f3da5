// Stand-in for Xamarin.Android.Support.v4's Android.Support.V4.App.Fragment: a part of an activity's
// screen with its own lifecycle. The fragment keeps its state (host activity, manager, container id,
// tag, view, visibility hint); its manager makes the lifecycle calls (see Android.App.FragmentStore).
using System;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.App;
using Android.Views;

namespace Android.Support.V4.App
{
    [Register("android/support/v4/app/Fragment", DoNotGenerateAcw = true)]
    public class Fragment : Java.Lang.Object, IFragmentRecord
    {
        FragmentManager childFragmentManager;

        public Fragment() { }

        protected Fragment(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        /// <summary>The activity the fragment is added to (through its manager); null while it is not added.</summary>
        public FragmentActivity Activity => FragmentManager?.Host;

        public Context Context => Activity;

        public Resources Resources => Activity?.Resources;

        /// <summary>The view returned by OnCreateView, while the fragment has one.</summary>
        public Android.Views.View View { get; internal set; }

        public FragmentManager FragmentManager { get; internal set; }

        public FragmentManager ChildFragmentManager => childFragmentManager ?? (childFragmentManager = new FragmentManager(Activity, this));

        public int Id { get; internal set; }

        public string Tag { get; internal set; }

        internal bool IsDetached { get; set; }

        public bool HasOptionsMenu { get; set; }

        /// <summary>Whether the fragment's options menu items are shown (a pager hides an off-screen page's).</summary>
        internal bool MenuVisible { get; private set; } = true;

        public virtual void SetMenuVisibility(bool menuVisible) => MenuVisible = menuVisible;

        public virtual bool UserVisibleHint { get; set; } = true;

        internal FragmentState LifecycleState { get; set; }

        internal bool InLayout { get; set; }

        FragmentState IFragmentRecord.State { get => LifecycleState; set => LifecycleState = value; }
        int IFragmentRecord.ContainerId => Id;
        bool IFragmentRecord.DetachedFlag => IsDetached;
        /// <summary>
        /// The fragment keeps no hidden state, so it always reports itself not hidden.
        /// </summary>
        bool IFragmentRecord.HiddenFlag => false;
        bool IFragmentRecord.FromLayout => InLayout;
        Android.Views.View IFragmentRecord.FragmentView { get => View; set => View = value; }
        FragmentStore IFragmentRecord.ChildStore => childFragmentManager?.Store;
        void IFragmentRecord.CallAttach(Android.App.Activity activity) => OnAttach(activity);
        /// <summary>
        /// Saved state is never given: OnCreate, OnCreateView, OnViewCreated and OnActivityCreated
        /// always get null, which Android passes only on a first creation.
        /// </summary>
        void IFragmentRecord.CallCreate() => OnCreate(null);
        Android.Views.View IFragmentRecord.CallCreateView(ViewGroup container) => PerformCreateView(container);
        void IFragmentRecord.CallViewCreated(Android.Views.View view) => OnViewCreated(view, null);
        void IFragmentRecord.CallActivityCreated() => PerformActivityCreated();
        void IFragmentRecord.CallStart() => PerformStart();
        void IFragmentRecord.CallResume() => OnResume();
        void IFragmentRecord.CallPause() => OnPause();
        void IFragmentRecord.CallStop() => PerformStop();
        void IFragmentRecord.CallDestroyView() => PerformDestroyView();
        void IFragmentRecord.CallDestroy() => OnDestroy();
        /// <summary>
        /// Nothing is called on detach; the real fragment's OnDetach has no counterpart here.
        /// </summary>
        void IFragmentRecord.CallDetach() { }
        bool IFragmentRecord.HasMenu => HasOptionsMenu && MenuVisible;
        void IFragmentRecord.CallCreateOptionsMenu(IMenu menu, MenuInflater inflater) => OnCreateOptionsMenu(menu, inflater);
        /// <summary>
        /// Nothing is called; the real fragment's OnPrepareOptionsMenu has no counterpart here.
        /// </summary>
        void IFragmentRecord.CallPrepareOptionsMenu(IMenu menu) { }
        bool IFragmentRecord.CallOptionsItemSelected(IMenuItem item) => OnOptionsItemSelected(item);

        void IFragmentRecord.Released()
        {
            if (FragmentManager != null && !FragmentManager.Store.Contains(this))
            {
                FragmentManager = null;
                childFragmentManager = null;
            }
        }

        internal virtual Android.Views.View PerformCreateView(ViewGroup container) => OnCreateView(GetLayoutInflater(null), container, null);

        internal virtual void PerformActivityCreated() => OnActivityCreated(null);

        internal virtual void PerformStart() => OnStart();

        internal virtual void PerformStop() => OnStop();

        internal virtual void PerformDestroyView() => OnDestroyView();

        public virtual void OnAttach(Android.App.Activity activity) { }

        public virtual void OnCreate(Bundle savedInstanceState) { }

        public virtual Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;

        public virtual void OnViewCreated(Android.Views.View view, Bundle savedInstanceState) { }

        public virtual void OnActivityCreated(Bundle savedInstanceState) { }

        public virtual void OnStart() { }

        public virtual void OnResume() { }

        public virtual void OnPause() { }

        public virtual void OnStop() { }

        public virtual void OnDestroyView() { }

        public virtual void OnDestroy() { }

        public virtual void OnSaveInstanceState(Bundle outState) { }

        public virtual void OnConfigurationChanged(Configuration newConfig) { }

        public virtual void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater) { }

        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;

        public virtual void OnActivityResult(int requestCode, int resultCode, Intent data) { }

        public LayoutInflater GetLayoutInflater(Bundle savedInstanceState) => LayoutInflater.From(Activity);

        public string GetString(int resId) => Resources.GetString(resId);

        public string GetText(int resId) => Resources.GetText(resId);

        public void StartActivity(Intent intent) => Activity.StartActivity(intent);

        public void StartActivityForResult(Intent intent, int requestCode) => Activity.StartActivityForResult(intent, requestCode);
    }
}

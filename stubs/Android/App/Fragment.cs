// Stand-in for Mono.Android's Android.App.Fragment: a part of an activity's screen with its own
// lifecycle. It keeps its host, container id, tag, arguments, view and flags; the lifecycle methods
// are virtual with Android's signatures, called by its manager (see FragmentStore).
using System;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    [Register("android/app/Fragment", DoNotGenerateAcw = true)]
    public class Fragment : Java.Lang.Object, IFragmentRecord
    {
        FragmentManager childFragmentManager;
        Bundle arguments;

        public Fragment() { }

        protected Fragment(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        /// <summary>The activity this fragment is attached to (its manager's host), or null.</summary>
        public Activity Activity => FragmentManager?.Host;

        public Context Context => Activity;

        public FragmentManager FragmentManager { get; private set; }

        public FragmentManager ChildFragmentManager
        {
            get
            {
                if (Activity == null)
                    throw new Java.Lang.IllegalStateException("Fragment " + this + " not attached to Activity");
                return childFragmentManager ?? (childFragmentManager = new FragmentManager(() => Activity, this));
            }
        }

        public Fragment ParentFragment => FragmentManager?.Parent;

        /// <summary>The container view id this fragment was added to (0 if none).</summary>
        public int Id { get; private set; }

        public string Tag { get; private set; }

        public Bundle Arguments
        {
            get => arguments;
            set
            {
                if (FragmentManager != null)
                    throw new Java.Lang.IllegalStateException("Fragment already active");
                arguments = value;
            }
        }

        /// <summary>Added to a manager and not removed since.</summary>
        public bool IsAdded => FragmentManager != null && FragmentManager.Store.Contains(this);

        public bool IsDetached { get; internal set; }

        public bool IsHidden { get; internal set; }

        /// <summary>
        /// In Android, isVisible also needs the view to be attached to a window and to have VISIBLE
        /// visibility; this stub checks only that the fragment is added, not hidden, not detached,
        /// and has a view.
        /// </summary>
        public bool IsVisible => IsAdded && !IsHidden && !IsDetached && View != null;

        public bool HasOptionsMenu { get; set; }

        public bool RetainInstance { get; set; }

        public virtual bool UserVisibleHint { get; set; } = true;

        /// <summary>The view made by OnCreateView, while the fragment has one.</summary>
        public virtual View View { get; internal set; }

        public Resources Resources
        {
            get
            {
                if (Activity == null)
                    throw new Java.Lang.IllegalStateException("Fragment " + this + " not attached to Activity");
                return Activity.Resources;
            }
        }

        internal FragmentState LifecycleState { get; set; }

        internal bool InLayout { get; set; }

        internal void AttachTo(FragmentManager manager, int containerId, string tag)
        {
            if (FragmentManager != null && FragmentManager != manager)
                throw new Java.Lang.IllegalStateException("Fragment already added: " + this);
            FragmentManager = manager;
            Id = containerId;
            if (tag != null)
                Tag = tag;
        }

        FragmentState IFragmentRecord.State { get => LifecycleState; set => LifecycleState = value; }
        int IFragmentRecord.ContainerId => Id;
        bool IFragmentRecord.DetachedFlag => IsDetached;
        bool IFragmentRecord.HiddenFlag => IsHidden;
        bool IFragmentRecord.FromLayout => InLayout;
        View IFragmentRecord.FragmentView { get => View; set => View = value; }
        FragmentStore IFragmentRecord.ChildStore => childFragmentManager?.Store;
        void IFragmentRecord.CallAttach(Activity activity) => OnAttach(activity);
        /// <summary>
        /// These calls always pass a null Bundle as the saved state, unlike Android, which passes
        /// the saved state when it restores a fragment.
        /// </summary>
        void IFragmentRecord.CallCreate() => OnCreate(null);
        View IFragmentRecord.CallCreateView(ViewGroup container) => OnCreateView(LayoutInflater.From(Activity), container, null);
        void IFragmentRecord.CallViewCreated(View view) => OnViewCreated(view, null);
        void IFragmentRecord.CallActivityCreated() => OnActivityCreated(null);
        void IFragmentRecord.CallStart() => OnStart();
        void IFragmentRecord.CallResume() => OnResume();
        void IFragmentRecord.CallPause() => OnPause();
        void IFragmentRecord.CallStop() => OnStop();
        void IFragmentRecord.CallDestroyView() => OnDestroyView();
        void IFragmentRecord.CallDestroy() => OnDestroy();
        void IFragmentRecord.CallDetach() => OnDetach();
        bool IFragmentRecord.HasMenu => HasOptionsMenu;
        void IFragmentRecord.CallCreateOptionsMenu(IMenu menu, MenuInflater inflater) => OnCreateOptionsMenu(menu, inflater);
        void IFragmentRecord.CallPrepareOptionsMenu(IMenu menu) => OnPrepareOptionsMenu(menu);
        bool IFragmentRecord.CallOptionsItemSelected(IMenuItem item) => OnOptionsItemSelected(item);

        void IFragmentRecord.Released()
        {
            if (FragmentManager != null && !FragmentManager.Store.Contains(this))
            {
                FragmentManager = null;
                childFragmentManager = null;
            }
        }

        public string GetString(int resId) => Resources.GetString(resId);

        public void StartActivity(Intent intent)
        {
            StartActivityForResult(intent, -1);
        }

        public void StartActivityForResult(Intent intent, int requestCode)
        {
            if (Activity == null)
                throw new Java.Lang.IllegalStateException("Fragment " + this + " not attached to Activity");
            ActivityStarts.Request(Activity, intent, requestCode);
        }

        public virtual void OnAttach(Activity activity)
        {
        }

        public virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        /// <summary>Makes the fragment's view; the default has none.</summary>
        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return null;
        }

        public virtual void OnViewCreated(View view, Bundle savedInstanceState)
        {
        }

        public virtual void OnActivityCreated(Bundle savedInstanceState)
        {
        }

        public virtual void OnStart()
        {
        }

        public virtual void OnResume()
        {
        }

        public virtual void OnPause()
        {
        }

        public virtual void OnStop()
        {
        }

        public virtual void OnDestroyView()
        {
        }

        public virtual void OnDestroy()
        {
        }

        public virtual void OnDetach()
        {
        }

        public virtual void OnSaveInstanceState(Bundle outState)
        {
        }

        public virtual void OnConfigurationChanged(Configuration newConfig)
        {
        }

        public virtual void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
        }

        public virtual void OnLowMemory()
        {
        }

        public virtual void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
        }

        public virtual void OnPrepareOptionsMenu(IMenu menu)
        {
        }

        public virtual bool OnOptionsItemSelected(IMenuItem item)
        {
            return false;
        }

        /// <summary>
        /// Android's Fragment.toString also includes an identity hash and the fragment's index;
        /// this stub gives only the type name, the id in hex when it is nonzero, and the tag.
        /// </summary>
        public override string ToString() => GetType().Name + "{" + (Id != 0 ? "id=0x" + Id.ToString("x") : string.Empty) + (Tag != null ? " " + Tag : string.Empty) + "}";
    }
}

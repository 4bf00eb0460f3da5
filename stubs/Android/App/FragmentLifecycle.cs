// Part of the Android.App stand-in (Android's FragmentManagerImpl.moveToState, shared by the
// platform fragments and the support library's): the lifecycle of the fragments a manager holds.
// Each fragment follows its host (the activity, or its parent fragment): Created (OnAttach,
// OnCreate), ActivityCreated (OnCreateView with the container view found by id, the view placed
// in it, OnViewCreated, OnActivityCreated), Started (OnStart), Resumed (OnResume), and back down
// (OnPause, OnStop, OnDestroyView with the view taken out, OnDestroy, OnDetach) when the host goes
// down or the fragment is removed. Detached fragments stay Created. Child managers follow their
// parent fragment.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Views;

namespace Android.App
{
    internal enum FragmentState
    {
        Initializing = 0,
        Created = 1,
        ActivityCreated = 2,
        Started = 3,
        Resumed = 4,
    }

    /// <summary>What the lifecycle needs of a fragment (platform or support).</summary>
    internal interface IFragmentRecord
    {
        FragmentState State { get; set; }
        int ContainerId { get; }
        bool DetachedFlag { get; }
        bool HiddenFlag { get; }
        /// <summary>Made by a &lt;fragment&gt; element: the inflater places its view.</summary>
        bool FromLayout { get; }
        View FragmentView { get; set; }
        FragmentStore ChildStore { get; }
        void CallAttach(Activity activity);
        void CallCreate();
        View CallCreateView(ViewGroup container);
        void CallViewCreated(View view);
        void CallActivityCreated();
        void CallStart();
        void CallResume();
        void CallPause();
        void CallStop();
        void CallDestroyView();
        void CallDestroy();
        void CallDetach();
        bool HasMenu { get; }
        void CallCreateOptionsMenu(IMenu menu, MenuInflater inflater);
        void CallPrepareOptionsMenu(IMenu menu);
        bool CallOptionsItemSelected(IMenuItem item);
        /// <summary>The fragment has left its manager (after OnDetach).</summary>
        void Released();
    }

    /// <summary>The fragments of one manager and the host state they follow.</summary>
    internal sealed class FragmentStore
    {
        readonly List<IFragmentRecord> added = new List<IFragmentRecord>();
        readonly List<IFragmentRecord> removing = new List<IFragmentRecord>();
        readonly HashSet<IFragmentRecord> failed = new HashSet<IFragmentRecord>();
        readonly Func<Activity> activity;
        readonly IFragmentRecord parent;
        bool syncPosted;
        bool syncing;

        /// <param name="activity">The host activity (for a child manager, its parent's).</param>
        /// <param name="parent">The parent fragment of a child manager, or null.</param>
        public FragmentStore(Func<Activity> activity, IFragmentRecord parent)
        {
            this.activity = activity;
            this.parent = parent;
            HostState = parent != null ? parent.State : activity()?.FragmentHostState ?? FragmentState.Initializing;
        }

        public Activity Activity => activity();

        /// <summary>The state the host has reached; the fragments follow it.</summary>
        public FragmentState HostState { get; private set; }

        public IReadOnlyList<IFragmentRecord> Added => added.ToArray();

        public bool Contains(IFragmentRecord fragment) => added.Contains(fragment);

        public void Add(IFragmentRecord fragment)
        {
            removing.Remove(fragment);
            if (!added.Contains(fragment))
                added.Add(fragment);
            ScheduleSync();
        }

        public void Remove(IFragmentRecord fragment)
        {
            if (added.Remove(fragment) && !removing.Contains(fragment))
                removing.Add(fragment);
            ScheduleSync();
        }

        /// <summary>The host reached a state: the fragments follow at once.</summary>
        public void DispatchState(FragmentState state)
        {
            HostState = state;
            Sync();
        }

        /// <summary>Brings the fragments to their states later on the main looper (as a commit does).</summary>
        public void ScheduleSync()
        {
            if (syncPosted)
                return;
            syncPosted = true;
            new Handler(Looper.MainLooper).Post(() =>
            {
                syncPosted = false;
                Sync();
            });
        }

        /// <summary>Where the errors of fragments' lifecycle methods go once a host runs the app
        /// (Host: printed with the screen, so the activity and the other fragments go on); when
        /// null, Sync throws the first error after moving the other fragments.</summary>
        internal static Action<Exception> ErrorSink { get; set; }

        /// <summary>Removed fragments leave (their views first), then the others reach their targets.
        /// A fragment whose lifecycle method throws stays where it was (it is not moved again) and
        /// the others still move.</summary>
        public void Sync()
        {
            if (syncing)
                return;
            syncing = true;
            Exception error = null;
            try
            {
                while (removing.Count > 0)
                {
                    var fragment = removing[0];
                    removing.RemoveAt(0);
                    if (!failed.Remove(fragment))
                        error = Move(fragment, FragmentState.Initializing) ?? error;
                    fragment.Released();
                }
                var order = added.ToList();
                if (order.Any(f => f.State > Target(f)))
                    order.Reverse();
                foreach (var fragment in order)
                    if (added.Contains(fragment) && !failed.Contains(fragment))
                        error = Move(fragment, Target(fragment)) ?? error;
            }
            finally
            {
                syncing = false;
            }
            if (error != null && ErrorSink == null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
        }

        Exception Move(IFragmentRecord fragment, FragmentState target)
        {
            try
            {
                MoveTo(fragment, target);
                return null;
            }
            catch (Exception e)
            {
                failed.Add(fragment);
                ErrorSink?.Invoke(e);
                return e;
            }
        }

        FragmentState Target(IFragmentRecord fragment)
        {
            var target = HostState;
            if (fragment.DetachedFlag && target > FragmentState.Created)
                target = FragmentState.Created;
            return target;
        }

        /// <summary>The container view with that id: in the parent fragment's view for a child
        /// manager, else in the activity's window.</summary>
        ViewGroup FindContainer(int id)
        {
            if (parent != null)
                return parent.FragmentView?.FindViewById(id) as ViewGroup;
            return Activity?.FindViewById(id) as ViewGroup;
        }

        void MoveTo(IFragmentRecord f, FragmentState target)
        {
            if (f.State < target)
            {
                if (f.State < FragmentState.Created)
                {
                    f.CallAttach(Activity);
                    f.CallCreate();
                    f.State = FragmentState.Created;
                    f.ChildStore?.DispatchState(FragmentState.Created);
                }
                if (f.State < FragmentState.ActivityCreated && target >= FragmentState.ActivityCreated)
                {
                    if (f.FragmentView == null)
                    {
                        ViewGroup container = null;
                        if (f.ContainerId != 0 && !f.FromLayout)
                        {
                            container = FindContainer(f.ContainerId);
                            if (container == null)
                                throw new Java.Lang.IllegalArgumentException("No view found for id 0x" + f.ContainerId.ToString("x")
                                    + " (" + (Android.Content.Res.ResourceTable.GetName(f.ContainerId) ?? "unknown") + ") for fragment " + f);
                        }
                        var view = f.CallCreateView(container);
                        f.FragmentView = view;
                        if (view != null)
                        {
                            if (container != null && view.Parent == null)
                                container.AddView(view);
                            if (f.HiddenFlag)
                                view.Visibility = ViewStates.Gone;
                            f.CallViewCreated(view);
                        }
                    }
                    f.CallActivityCreated();
                    f.State = FragmentState.ActivityCreated;
                    f.ChildStore?.DispatchState(FragmentState.ActivityCreated);
                }
                if (f.State < FragmentState.Started && target >= FragmentState.Started)
                {
                    f.CallStart();
                    f.State = FragmentState.Started;
                    f.ChildStore?.DispatchState(FragmentState.Started);
                }
                if (f.State < FragmentState.Resumed && target >= FragmentState.Resumed)
                {
                    f.CallResume();
                    f.State = FragmentState.Resumed;
                    f.ChildStore?.DispatchState(FragmentState.Resumed);
                }
                return;
            }
            if (f.State == FragmentState.Resumed && target < FragmentState.Resumed)
            {
                f.ChildStore?.DispatchState(FragmentState.Started);
                f.CallPause();
                f.State = FragmentState.Started;
            }
            if (f.State == FragmentState.Started && target < FragmentState.Started)
            {
                f.ChildStore?.DispatchState(FragmentState.ActivityCreated);
                f.CallStop();
                f.State = FragmentState.ActivityCreated;
            }
            if (f.State == FragmentState.ActivityCreated && target < FragmentState.ActivityCreated)
            {
                f.ChildStore?.DispatchState(FragmentState.Created);
                f.CallDestroyView();
                var view = f.FragmentView;
                if (view?.Parent is ViewGroup holder)
                    holder.RemoveView(view);
                f.FragmentView = null;
                f.State = FragmentState.Created;
            }
            if (f.State == FragmentState.Created && target < FragmentState.Created)
            {
                f.ChildStore?.DispatchState(FragmentState.Initializing);
                f.CallDestroy();
                f.CallDetach();
                f.State = FragmentState.Initializing;
            }
        }

        /// <summary>The fragments (and their children, depth first) that are in view: added, not
        /// hidden or detached, with the host at least at that state.</summary>
        public IEnumerable<IFragmentRecord> Active(FragmentState atLeast)
        {
            foreach (var fragment in added.ToArray())
            {
                if (fragment.State < atLeast || fragment.HiddenFlag || fragment.DetachedFlag)
                    continue;
                yield return fragment;
                if (fragment.ChildStore != null)
                    foreach (var child in fragment.ChildStore.Active(atLeast))
                        yield return child;
            }
        }
    }

    /// <summary>A &lt;fragment class="..." android:id="..."/&gt; element of a layout: the fragment is made,
    /// added to the activity's manager (the support one for support fragments) under the element's
    /// id and tag, and brought at once to the activity's state; its view takes the element's place.</summary>
    internal static class FragmentInflation
    {
        internal static View Inflate(Android.Content.Context context, ViewGroup parent, Android.Util.XmlAttributeSet attrs)
        {
            var className = attrs.GetAttributeValue(null, "class") ?? attrs.Android("name");
            var type = Android.Views.ViewClasses.Find(className);
            if (type == null)
                throw new InflateException(attrs + ": no fragment class " + className);
            var activity = context as Activity;
            for (var wrapper = context as Android.Content.ContextWrapper; activity == null && wrapper != null; wrapper = wrapper.BaseContext as Android.Content.ContextWrapper)
                activity = wrapper.BaseContext as Activity;
            if (activity == null)
                throw new InflateException(attrs + ": <fragment> needs an activity to inflate in");
            int id = Android.Content.Res.ResourceTable.ResolveReference(attrs.Android("id"));
            if (id == 0)
                id = parent?.Id ?? 0;
            var tag = attrs.Android("tag");
            var instance = Activator.CreateInstance(type);
            IFragmentRecord record;
            FragmentStore store;
            if (instance is Android.Support.V4.App.Fragment support)
            {
                var host = activity as Android.Support.V4.App.FragmentActivity
                    ?? throw new InflateException(attrs + ": a support fragment needs a FragmentActivity");
                host.SupportFragmentManager.AddFromLayout(support, id, tag);
                record = support;
                store = host.SupportFragmentManager.Store;
            }
            else if (instance is Fragment platform)
            {
                activity.FragmentManager.AddFromLayout(platform, id, tag);
                record = platform;
                store = activity.FragmentManager.Store;
            }
            else
                throw new InflateException(attrs + ": " + className + " is not a fragment");
            // The view is made now, whatever the activity's state (Android does the same for layout fragments).
            var state = store.HostState < FragmentState.Created ? FragmentState.Created : store.HostState;
            if (record.State < FragmentState.Created)
                store.DispatchState(state);
            if (record.FragmentView == null)
            {
                var view = record.CallCreateView(parent);
                record.FragmentView = view;
                if (view != null)
                {
                    if (view.Id == View.NoId)
                        view.Id = id;
                    record.CallViewCreated(view);
                }
            }
            return record.FragmentView;
        }
    }
}

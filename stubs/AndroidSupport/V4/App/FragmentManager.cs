// Stand-in for Xamarin.Android.Support.v4's Android.Support.V4.App.FragmentManager and
// FragmentTransaction: the fragments of an activity (or of a parent fragment), by container id and
// tag. A commit records the change at once (FindFragmentById sees it); the fragments' lifecycle
// follows on the main looper (see Android.App.FragmentStore). A transaction added to the back
// stack is undone by PopBackStack.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Runtime;

namespace Android.Support.V4.App
{
    [Register("android/support/v4/app/FragmentManager", DoNotGenerateAcw = true)]
    public class FragmentManager : Java.Lang.Object
    {
        readonly Func<FragmentActivity> host;
        readonly Fragment parent;
        readonly Stack<FragmentTransaction> backStack = new Stack<FragmentTransaction>();

        internal FragmentManager(FragmentActivity hostActivity, Fragment parent)
        {
            this.parent = parent;
            host = () => parent != null ? parent.Activity : hostActivity;
            Store = new FragmentStore(() => host(), parent);
        }

        internal FragmentActivity Host => host();

        internal FragmentStore Store { get; }

        /// <summary>The fragments added to this manager, in the order they were added.</summary>
        public IList<Fragment> Fragments => Store.Added.Cast<Fragment>().ToList().AsReadOnly();

        public int BackStackEntryCount => backStack.Count;

        public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);

        /// <summary>The last added fragment in that container (or with that id).</summary>
        public Fragment FindFragmentById(int id) => Fragments.LastOrDefault(f => f.Id == id);

        /// <summary>
        /// Only added fragments are searched here. When none of them matches, the support library
        /// also searches the fragments held by back-stack entries, and its FindFragmentById does
        /// the same.
        /// </summary>
        public Fragment FindFragmentByTag(string tag) => tag == null ? null : Fragments.LastOrDefault(f => f.Tag == tag);

        public void PopBackStack()
        {
            // The pop happens at once here. The support library's PopBackStack is asynchronous and
            // only queues the pop until the main looper runs it.
            if (backStack.Count > 0)
                backStack.Pop().Undo();
        }

        /// <summary>Pops the back stack and brings the fragments to their states now (what the back key does).</summary>
        internal bool PopBackStackImmediate()
        {
            if (backStack.Count == 0)
                return false;
            backStack.Pop().Undo();
            Store.Sync();
            return true;
        }

        internal void Attach(Fragment fragment, int containerId, string tag)
        {
            if (fragment.FragmentManager != null && fragment.FragmentManager != this)
                throw new Java.Lang.IllegalStateException("Fragment already added: " + fragment);
            fragment.Id = containerId;
            fragment.Tag = tag ?? fragment.Tag;
            fragment.FragmentManager = this;
            fragment.IsDetached = false;
            Store.Add(fragment);
        }

        internal void Release(Fragment fragment) => Store.Remove(fragment);

        /// <summary>A fragment of a &lt;fragment&gt; layout element (see FragmentInflation).</summary>
        internal void AddFromLayout(Fragment fragment, int id, string tag)
        {
            fragment.InLayout = true;
            Attach(fragment, id, tag);
        }

        internal List<Fragment> InContainer(int containerId) => Fragments.Where(f => f.Id == containerId).ToList();

        internal void PushBackStack(FragmentTransaction transaction) => backStack.Push(transaction);
    }

    [Register("android/support/v4/app/FragmentTransaction", DoNotGenerateAcw = true)]
    public class FragmentTransaction : Java.Lang.Object
    {
        enum Op { Add, Remove, Detach }

        class Step
        {
            public Op Op;
            public Fragment Fragment;
            public int ContainerId;
            public string Tag;
        }

        readonly FragmentManager manager;
        readonly List<Step> steps = new List<Step>();
        readonly List<Step> done = new List<Step>();
        bool addToBackStack;
        bool committed;

        internal FragmentTransaction(FragmentManager manager)
        {
            this.manager = manager;
        }

        public FragmentTransaction Add(int containerViewId, Fragment fragment) => Add(containerViewId, fragment, null);

        public FragmentTransaction Add(int containerViewId, Fragment fragment, string tag) => Queue(Op.Add, fragment, containerViewId, tag);

        /// <summary>Removes every fragment in the container, then adds this one.</summary>
        public FragmentTransaction Replace(int containerViewId, Fragment fragment) => Replace(containerViewId, fragment, null);

        public FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag)
        {
            steps.Add(new Step { Op = Op.Remove, ContainerId = containerViewId });
            return Queue(Op.Add, fragment, containerViewId, tag);
        }

        public FragmentTransaction Remove(Fragment fragment) => Queue(Op.Remove, fragment, 0, null);

        public FragmentTransaction Detach(Fragment fragment) => Queue(Op.Detach, fragment, 0, null);

        public FragmentTransaction AddToBackStack(string name)
        {
            // The name is ignored, so entries cannot be found or popped by name.
            addToBackStack = true;
            return this;
        }

        /// <summary>Applies the steps; answers the back-stack position, or -1 when not on the back stack.</summary>
        public int Commit()
        {
            // A second commit throws InvalidOperationException here, where the support library
            // throws IllegalStateException.
            if (committed)
                throw new InvalidOperationException("commit already called");
            committed = true;
            foreach (var step in steps)
                Apply(step);
            if (!addToBackStack)
                return -1;
            manager.PushBackStack(this);
            return manager.BackStackEntryCount - 1;
        }

        /// <summary>
        /// There is no saved-state check here, so this is the same as Commit. In the support
        /// library, only Commit throws once the activity's state is saved.
        /// </summary>
        public int CommitAllowingStateLoss() => Commit();

        FragmentTransaction Queue(Op op, Fragment fragment, int containerId, string tag)
        {
            if (fragment == null)
                throw new ArgumentNullException(nameof(fragment));
            steps.Add(new Step { Op = op, Fragment = fragment, ContainerId = containerId, Tag = tag });
            return this;
        }

        void Apply(Step step)
        {
            var f = step.Fragment;
            switch (step.Op)
            {
                case Op.Add:
                    manager.Attach(f, step.ContainerId, step.Tag);
                    done.Add(step);
                    break;
                case Op.Remove:
                    var removed = f == null ? manager.InContainer(step.ContainerId)
                        : manager.Fragments.Contains(f) ? new List<Fragment> { f } : new List<Fragment>();
                    foreach (var old in removed)
                    {
                        done.Add(new Step { Op = Op.Remove, Fragment = old, ContainerId = old.Id, Tag = old.Tag });
                        manager.Release(old);
                    }
                    break;
                case Op.Detach:
                    f.IsDetached = true;
                    manager.Store.ScheduleSync();
                    done.Add(step);
                    break;
            }
        }

        /// <summary>Reverses the applied steps, last first (PopBackStack).</summary>
        internal void Undo()
        {
            for (int i = done.Count - 1; i >= 0; i--)
            {
                var step = done[i];
                switch (step.Op)
                {
                    case Op.Add: manager.Release(step.Fragment); break;
                    case Op.Remove: manager.Attach(step.Fragment, step.ContainerId, step.Tag); break;
                    case Op.Detach:
                        step.Fragment.IsDetached = false;
                        manager.Store.ScheduleSync();
                        break;
                }
            }
        }
    }
}

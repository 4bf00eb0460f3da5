// Stand-in for Mono.Android's Android.App.FragmentManager, FragmentTransaction and FragmentTransit:
// the fragments an activity (or a parent fragment) holds in its containers and the back stack of
// committed transactions. A commit records the change at once (FindFragmentById sees it); the
// fragments' lifecycle (views made and placed, started, resumed, or taken down) follows on the
// main looper, or at once through ExecutePendingTransactions (see FragmentStore). Popping the back
// stack undoes the last transaction put on it.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
    [Register("android/app/FragmentManager", DoNotGenerateAcw = true)]
    public class FragmentManager : Java.Lang.Object
    {
        readonly List<FragmentTransaction> backStack = new List<FragmentTransaction>();
        readonly Func<Activity> host;
        int nextIndex;

        internal FragmentManager(Activity host) : this(() => host, null) { }

        internal FragmentManager(Func<Activity> host, Fragment parent)
        {
            this.host = host;
            Parent = parent;
            Store = new FragmentStore(host, parent);
        }

        protected FragmentManager(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        internal Activity Host => host();

        internal Fragment Parent { get; }

        internal FragmentStore Store { get; }

        /// <summary>The fragments now added, in the order they were added.</summary>
        internal IReadOnlyList<Fragment> Added => Store.Added.Cast<Fragment>().ToArray();

        public virtual int BackStackEntryCount => backStack.Count;

        public virtual FragmentTransaction BeginTransaction() => new FragmentTransaction(this);

        public virtual Fragment FindFragmentById(int id)
        {
            var added = Added;
            for (int i = added.Count - 1; i >= 0; i--)
                if (added[i].Id == id)
                    return added[i];
            return null;
        }

        public virtual Fragment FindFragmentByTag(string tag)
        {
            if (tag == null)
                return null;
            var added = Added;
            for (int i = added.Count - 1; i >= 0; i--)
                if (added[i].Tag == tag)
                    return added[i];
            return null;
        }

        internal int Commit(FragmentTransaction transaction)
        {
            transaction.Run(false);
            if (!transaction.AddsToBackStack)
                return -1;
            backStack.Add(transaction);
            return nextIndex++;
        }

        /// <summary>Brings the fragments of the committed transactions to their states now.</summary>
        public virtual bool ExecutePendingTransactions()
        {
            Store.Sync();
            // This stub always returns true, whereas Android returns true only when there were
            // pending transactions for it to execute.
            return true;
        }

        public virtual void PopBackStack()
        {
            // Here the undo runs at once, so BackStackEntryCount drops straight away and only the
            // fragments' lifecycle waits for the looper. Android's PopBackStack instead enqueues
            // the pop itself, and the count changes later.
            PopBackStackState();
        }

        /// <summary>Undoes the last transaction on the back stack and brings the fragments to their
        /// states now; false if the stack is empty.</summary>
        public virtual bool PopBackStackImmediate()
        {
            if (!PopBackStackState())
                return false;
            Store.Sync();
            return true;
        }

        bool PopBackStackState()
        {
            if (backStack.Count == 0)
                return false;
            var last = backStack[backStack.Count - 1];
            backStack.RemoveAt(backStack.Count - 1);
            last.Run(true);
            return true;
        }

        internal void AddFragment(Fragment fragment, int containerId, string tag)
        {
            fragment.AttachTo(this, containerId, tag);
            Store.Add(fragment);
        }

        internal void RemoveFragment(Fragment fragment)
        {
            Store.Remove(fragment);
        }

        /// <summary>A fragment of a &lt;fragment&gt; layout element (see FragmentInflation).</summary>
        internal void AddFromLayout(Fragment fragment, int id, string tag)
        {
            fragment.InLayout = true;
            AddFragment(fragment, id, tag);
        }

        internal IList<Fragment> InContainer(int containerId) => Added.Where(f => f.Id == containerId).ToList();
    }

    [Register("android/app/FragmentTransaction", DoNotGenerateAcw = true)]
    public class FragmentTransaction : Java.Lang.Object
    {
        enum OpKind { Add, Replace, Remove, Attach, Detach, Show, Hide }

        sealed class Op
        {
            public OpKind Kind;
            public int ContainerId;
            public Fragment Fragment;
            public string Tag;
            public IList<Fragment> Replaced;
        }

        readonly FragmentManager manager;
        readonly List<Op> ops = new List<Op>();
        bool committed;

        internal FragmentTransaction(FragmentManager manager)
        {
            this.manager = manager;
        }

        protected FragmentTransaction(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        internal bool AddsToBackStack { get; private set; }

        internal string Name { get; private set; }

        internal FragmentTransit Transition { get; private set; }

        FragmentTransaction Do(OpKind kind, int containerId, Fragment fragment, string tag)
        {
            if (fragment == null)
                throw new ArgumentNullException(nameof(fragment));
            ops.Add(new Op { Kind = kind, ContainerId = containerId, Fragment = fragment, Tag = tag });
            return this;
        }

        public virtual FragmentTransaction Add(int containerViewId, Fragment fragment) => Do(OpKind.Add, containerViewId, fragment, null);

        public virtual FragmentTransaction Add(int containerViewId, Fragment fragment, string tag) => Do(OpKind.Add, containerViewId, fragment, tag);

        public virtual FragmentTransaction Add(Fragment fragment, string tag) => Do(OpKind.Add, 0, fragment, tag);

        public virtual FragmentTransaction Replace(int containerViewId, Fragment fragment) => Do(OpKind.Replace, containerViewId, fragment, null);

        public virtual FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag) => Do(OpKind.Replace, containerViewId, fragment, tag);

        public virtual FragmentTransaction Remove(Fragment fragment) => Do(OpKind.Remove, 0, fragment, null);

        public virtual FragmentTransaction Attach(Fragment fragment) => Do(OpKind.Attach, 0, fragment, null);

        public virtual FragmentTransaction Detach(Fragment fragment) => Do(OpKind.Detach, 0, fragment, null);

        public virtual FragmentTransaction Show(Fragment fragment) => Do(OpKind.Show, 0, fragment, null);

        public virtual FragmentTransaction Hide(Fragment fragment) => Do(OpKind.Hide, 0, fragment, null);

        public virtual FragmentTransaction AddToBackStack(string name)
        {
            AddsToBackStack = true;
            Name = name;
            return this;
        }

        public virtual FragmentTransaction SetTransition(FragmentTransit transit)
        {
            Transition = transit;
            return this;
        }

        /// <summary>
        /// This stub makes no saved-state check, so Commit acts the same as
        /// CommitAllowingStateLoss. Android's Commit throws IllegalStateException once the activity
        /// has saved its instance state.
        /// </summary>
        public virtual int Commit() => CommitInternal();

        public virtual int CommitAllowingStateLoss() => CommitInternal();

        int CommitInternal()
        {
            if (committed)
                throw new Java.Lang.IllegalStateException("commit already called");
            committed = true;
            return manager.Commit(this);
        }

        static void SetHidden(Fragment fragment, bool hidden)
        {
            fragment.IsHidden = hidden;
            if (fragment.View != null)
                fragment.View.Visibility = hidden ? Android.Views.ViewStates.Gone : Android.Views.ViewStates.Visible;
        }

        static void SetDetached(FragmentManager manager, Fragment fragment, bool detached)
        {
            fragment.IsDetached = detached;
            manager.Store.ScheduleSync();
        }

        /// <summary>Applies the operations, or undoes them in reverse order.</summary>
        internal void Run(bool undo)
        {
            if (!undo)
            {
                foreach (var op in ops)
                {
                    switch (op.Kind)
                    {
                        case OpKind.Add:
                            manager.AddFragment(op.Fragment, op.ContainerId, op.Tag);
                            break;
                        case OpKind.Replace:
                            op.Replaced = manager.InContainer(op.ContainerId).Where(f => f != op.Fragment).ToList();
                            foreach (var old in op.Replaced)
                                manager.RemoveFragment(old);
                            manager.AddFragment(op.Fragment, op.ContainerId, op.Tag);
                            break;
                        case OpKind.Remove:
                            op.ContainerId = op.Fragment.Id;
                            op.Tag = op.Fragment.Tag;
                            manager.RemoveFragment(op.Fragment);
                            break;
                        case OpKind.Attach: SetDetached(manager, op.Fragment, false); break;
                        case OpKind.Detach: SetDetached(manager, op.Fragment, true); break;
                        case OpKind.Show: SetHidden(op.Fragment, false); break;
                        case OpKind.Hide: SetHidden(op.Fragment, true); break;
                    }
                }
                return;
            }
            for (int i = ops.Count - 1; i >= 0; i--)
            {
                var op = ops[i];
                switch (op.Kind)
                {
                    case OpKind.Add:
                        manager.RemoveFragment(op.Fragment);
                        break;
                    case OpKind.Replace:
                        manager.RemoveFragment(op.Fragment);
                        foreach (var old in op.Replaced ?? new List<Fragment>())
                            manager.AddFragment(old, op.ContainerId, old.Tag);
                        break;
                    case OpKind.Remove:
                        manager.AddFragment(op.Fragment, op.ContainerId, op.Tag);
                        break;
                    case OpKind.Attach: SetDetached(manager, op.Fragment, true); break;
                    case OpKind.Detach: SetDetached(manager, op.Fragment, false); break;
                    case OpKind.Show: SetHidden(op.Fragment, true); break;
                    case OpKind.Hide: SetHidden(op.Fragment, false); break;
                }
            }
        }
    }

    public enum FragmentTransit
    {
        None = 0,
        FragmentOpen = 4097,
        FragmentFade = 4099,
        FragmentClose = 8194,
    }
}

// Stand-in for MvvmCross 3.x Cirrious.MvvmCross.Binding.Droid.BindingContext: the binding context
// of an Android view owner, which also inflates layouts (BindingInflate) through a copy of the
// owner's layout inflater (or its context's) whose first factory binds each view as its MvxBind
// attribute says, in this context (the context inflating is Current() meanwhile); and the
// BindingInflate extension on a binding context owner.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Cirrious.CrossCore.Exceptions;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.Binders;
using Cirrious.MvvmCross.Binding.Droid.Views;

namespace Cirrious.MvvmCross.Binding.Droid.BindingContext
{
    public interface IMvxLayoutInflaterHolder
    {
        IMvxLayoutInflater LayoutInflater { get; set; }
    }

    public interface IMvxAndroidBindingContext : IMvxBindingContext, IMvxLayoutInflaterHolder
    {
        View BindingInflate(int resourceId, ViewGroup viewGroup);
        View BindingInflate(int resourceId, ViewGroup viewGroup, bool attachToRoot);
    }

    public class MvxAndroidBindingContext : MvxBindingContext, IMvxAndroidBindingContext
    {
        private readonly Context _droidContext;

        public MvxAndroidBindingContext(Context droidContext, IMvxLayoutInflater layoutInflater, object source = null)
            : base(source)
        {
            _droidContext = droidContext;
            LayoutInflater = layoutInflater;
        }

        public IMvxLayoutInflater LayoutInflater { get; set; }

        public View BindingInflate(int resourceId, ViewGroup viewGroup)
        {
            return BindingInflate(resourceId, viewGroup, viewGroup != null);
        }

        public virtual View BindingInflate(int resourceId, ViewGroup viewGroup, bool attachToRoot)
        {
            var inflater = LayoutInflater != null ? LayoutInflater.LayoutInflater : null;
            var context = _droidContext ?? (viewGroup != null ? viewGroup.Context : null);
            if (inflater == null && context != null)
                inflater = Android.Views.LayoutInflater.From(context);
            if (inflater == null)
                throw new MvxException("No layout inflater to inflate layout {0}", resourceId);
            var bindingInflater = inflater.CloneInContext(inflater.Context);
            bindingInflater.Factory2 = new MvxBindingLayoutInflaterFactory(this);
            using (MvxAndroidBindingContextHelpers.Push(this))
                return bindingInflater.Inflate(resourceId, viewGroup, attachToRoot);
        }
    }

    // The binding context inflating on this thread: views made during a BindingInflate (a list's
    // adapter) take their layout inflater from it.
    public static class MvxAndroidBindingContextHelpers
    {
        [ThreadStatic]
        private static Stack<IMvxAndroidBindingContext> _current;

        public static IMvxAndroidBindingContext Current()
        {
            return _current != null && _current.Count > 0 ? _current.Peek() : null;
        }

        internal static IDisposable Push(IMvxAndroidBindingContext context)
        {
            (_current ?? (_current = new Stack<IMvxAndroidBindingContext>())).Push(context);
            return new Popper();
        }

        private sealed class Popper : IDisposable
        {
            private bool _done;

            public void Dispose()
            {
                if (_done)
                    return;
                _done = true;
                _current.Pop();
            }
        }
    }

    public static class MvxBindingContextOwnerExtensions
    {
        public static View BindingInflate(this IMvxBindingContextOwner owner, int resourceId, ViewGroup viewGroup)
        {
            return owner.AndroidBindingContext().BindingInflate(resourceId, viewGroup);
        }

        public static View BindingInflate(this IMvxBindingContextOwner owner, int resourceId, ViewGroup viewGroup, bool attachToRoot)
        {
            return owner.AndroidBindingContext().BindingInflate(resourceId, viewGroup, attachToRoot);
        }

        private static IMvxAndroidBindingContext AndroidBindingContext(this IMvxBindingContextOwner owner)
        {
            var context = owner.BindingContext as IMvxAndroidBindingContext;
            if (context == null)
                throw new MvxException("{0} has no Android binding context to inflate with", owner.GetType().Name);
            return context;
        }
    }
}

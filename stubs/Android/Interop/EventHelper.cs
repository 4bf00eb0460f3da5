// Stand-in for Mono.Android's Java.Interop.EventHelper: the glue behind C# events on bound
// listener interfaces. One implementor object (held weakly) carries every handler; the first
// handler creates it and registers it as the listener, removing the last one unregisters it.
// While registered, the implementor is kept alive here, as the Java side's reference would.
using System;
using System.Collections.Generic;

namespace Java.Interop
{
    public static class EventHelper
    {
        static readonly HashSet<object> registered = new HashSet<object>();

        public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
            where TImplementor : Java.Lang.Object, TInterface
        {
            TImplementor impl = implementor?.Target as TImplementor;
            if (impl == null)
            {
                impl = creator();
                implementor = new WeakReference(impl, true);
                setListener(impl);
                lock (registered)
                    registered.Add(impl);
            }
            add(impl);
        }

        public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
            where TImplementor : Java.Lang.Object, TInterface
        {
            TImplementor impl = implementor?.Target as TImplementor;
            if (impl == null)
                return;
            remove(impl);
            if (empty(impl))
            {
                unsetListener(impl);
                lock (registered)
                    registered.Remove(impl);
                impl.Dispose();
                implementor = null;
            }
        }
    }
}

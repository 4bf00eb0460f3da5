/*
 * Keeps view holders for reuse, grouped by layout id, each held through a Java soft reference so
 * the runtime may reclaim it under memory pressure. Put wraps a holder and pushes it onto the
 * stack for its layout id, creating that stack on first use. Get pops from the stack for the
 * requested id until it finds a holder that is still alive. A holder returned by Get is no longer
 * in the cache, so it must be Put again to be reused.
 */
using System.Collections.Generic;
using Android.Views;
using Java.Lang.Ref;
using Reference = Java.Lang.Ref.Reference;

namespace TorraVex.Droid.UI.Utilities
{
    public class SoftViewHolderCache
    {
        public SoftViewHolderCache ()
        {
            _cache = new Dictionary<int, Stack<SoftReference>>();
        }

        Dictionary<int, Stack<SoftReference>> _cache;

        public ViewHolder Get (int id)
        {
            Stack<SoftReference> refs;
            if (!_cache.TryGetValue(id, out refs) || refs == null || refs.Count == 0)
                return null;

            SoftReference softRef;

            // Cleared references are popped and dropped along the way. For example, with a stack
            // of three whose top two were reclaimed, Get returns the third and leaves the stack
            // empty.
            while (refs.Count > 0)
            {
                softRef = refs.Pop();
                if (softRef != null)
                {
                    var item = (ViewHolder)softRef.Get();
                    if (item != null)
                        return item;
                }
            }

            return null;
        }

        public void Put (ViewHolder item)
        {
            var softRef = new SoftReference(item);

            var id = item.LayoutId;
            if (_cache.ContainsKey(id))
            {
                _cache[id].Push(softRef);
            }
            else
            {
                var stack = new Stack<SoftReference>();
                stack.Push(softRef);
                _cache.Add(id, stack);
            }
        }

        public abstract class ViewHolder : Java.Lang.Object
        {
            public ViewHolder (View view, int layoutId)
            {
                View = view;
                LayoutId = layoutId;
            }

            public int LayoutId
            {
                get;
                private set;
            }

            public View View
            {
                get;
                protected set;
            }
        }
    }
}

// Stand-in for Mono.Android's Android.Util.SparseArray<E>: a map from int keys to values, kept in
// key order.
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Util
{
    [Register("android/util/SparseArray", DoNotGenerateAcw = true)]
    public class SparseArray<E> : Java.Lang.Object
    {
        readonly SortedList<int, E> items;

        public SparseArray() : this(10) { }

        public SparseArray(int initialCapacity)
        {
            items = new SortedList<int, E>(initialCapacity);
        }

        public E Get(int key) => Get(key, default(E));

        public E Get(int key, E valueIfKeyNotFound) => items.TryGetValue(key, out var value) ? value : valueIfKeyNotFound;

        public void Put(int key, E value) => items[key] = value;

        public void Remove(int key) => items.Remove(key);

        public int Size() => items.Count;

        /// <summary>
        /// An index outside 0 to Size()-1 throws a .NET ArgumentOutOfRangeException from SortedList
        /// here, not Android's ArrayIndexOutOfBoundsException.
        /// </summary>
        public int KeyAt(int index) => items.Keys[index];

        public E ValueAt(int index) => items.Values[index];

        public void Clear() => items.Clear();
    }
}

// Stand-in for MvvmCross 3.x Cirrious.MvvmCross.Binding.ExtensionMethods.MvxEnumerableExtensions:
// Count, ElementAt and GetPosition on a non-generic IEnumerable (an adapter's ItemsSource).
using System;
using System.Collections;

namespace Cirrious.MvvmCross.Binding.ExtensionMethods
{
    public static class MvxEnumerableExtensions
    {
        public static int Count(this IEnumerable items)
        {
            if (items == null)
                return 0;
            if (items is ICollection collection)
                return collection.Count;
            var count = 0;
            var enumerator = items.GetEnumerator();
            while (enumerator.MoveNext())
                count++;
            return count;
        }

        public static object ElementAt(this IEnumerable items, int position)
        {
            if (items is IList list)
                return list[position];
            var index = 0;
            foreach (var item in items)
            {
                if (index++ == position)
                    return item;
            }
            throw new ArgumentOutOfRangeException(nameof(position));
        }

        public static int GetPosition(this IEnumerable items, object item)
        {
            if (items is IList list)
                return list.IndexOf(item);
            var index = 0;
            foreach (var candidate in items)
            {
                if (Equals(candidate, item))
                    return index;
                index++;
            }
            return -1;
        }
    }
}

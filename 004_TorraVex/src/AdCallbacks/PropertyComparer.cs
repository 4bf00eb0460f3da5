/*
 * Compares, hashes and orders objects by a fixed list of selector functions. Two instances count
 * as equal when every selected value matches, they hash from the same values, and they sort by the
 * first selector whose values differ.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;

namespace AdCallbacks
{
    class PropertyComparer<TSource> : IEqualityComparer<TSource>, IComparer<TSource>
    {
        public ReadOnlyCollection<Func<TSource, object>> Properties { get; private set; }

        public PropertyComparer(params Func<TSource, object>[] properties)
        {
            // The selector order sets sort priority. With no selectors, any two non-null objects
            // are equal, Compare returns 0 and every non-null hash is 17.
            Properties = new ReadOnlyCollection<Func<TSource, object>>(properties);
        }

        public bool Equals(TSource x, TSource y)
        {
            if (Object.ReferenceEquals(x, y))
                return true;
            if (Object.ReferenceEquals(x, null) || Object.ReferenceEquals(y, null))
                return false;

            // Values are matched with object.Equals, so boxed value types compare by value rather
            // than by reference.
            return Properties.All(p => object.Equals(p(x), p(y)));
        }
        public int GetHashCode(TSource obj)
        {
            if (Object.ReferenceEquals(obj, null))
                return -42;
            int result = 17;
            foreach (var p in Properties)
            {
                object val = p(obj);
                if (val == null)
                {
                    // A null value still changes the running total, so the position of a null
                    // affects the hash.
                    result = result * 23 - 1;
                }
                else
                {
                    result = result * 23 + val.GetHashCode();
                }
            }

            return result;
        }

        public int Compare(TSource x, TSource y)
        {
            foreach (var p in Properties)
            {
                // The first nonzero result decides the order, and later selectors only break ties.
                // Strings are compared under the invariant culture.
                int diff = System.Collections.Comparer.DefaultInvariant.Compare(p(x), p(y));
                if (diff != 0)
                    return diff;
            }
            return 0;
        }
    }
}

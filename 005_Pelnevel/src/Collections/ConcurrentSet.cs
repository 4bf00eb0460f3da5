/*
 * Thread-safe set built on a ConcurrentDictionary whose keys are the elements and whose byte
 * values are unused, so membership, add and remove map onto key operations.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace Pelnevel.Collections
{
	internal class ConcurrentSet<T> : ICollection<T>
	{
		private readonly ConcurrentDictionary<T, byte> _storage;

		public ConcurrentSet()
		{
			_storage = new ConcurrentDictionary<T, byte>();
		}

		public ConcurrentSet(IEnumerable<T> collection)
		{
			// Duplicate elements in the collection are merged before the dictionary is built.
			_storage = new ConcurrentDictionary<T, byte>(collection.Distinct().Select(e => new KeyValuePair<T, byte>(e, 0)));
		}

		public ConcurrentSet(IEqualityComparer<T> comparer)
		{
			_storage = new ConcurrentDictionary<T, byte>(comparer);
		}

		public ConcurrentSet(IEnumerable<T> collection, IEqualityComparer<T> comparer)
		{
			// Distinct uses the same comparer as the dictionary, so elements equal only under that
			// comparer are merged too; the dictionary constructor throws on duplicate keys.
			_storage = new ConcurrentDictionary<T, byte>(collection.Distinct(comparer).Select(e => new KeyValuePair<T, byte>(e, 0)), comparer);
		}

		public ConcurrentSet(int concurrencyLevel, int capacity)
		{
			_storage = new ConcurrentDictionary<T, byte>(concurrencyLevel, capacity);
		}

		public ConcurrentSet(int concurrencyLevel, IEnumerable<T> collection, IEqualityComparer<T> comparer)
		{
			_storage = new ConcurrentDictionary<T, byte>(concurrencyLevel, collection.Distinct(comparer).Select(e => new KeyValuePair<T, byte>(e, 0)), comparer);
		}

		public ConcurrentSet(int concurrencyLevel, int capacity, IEqualityComparer<T> comparer)
		{
			_storage = new ConcurrentDictionary<T, byte>(concurrencyLevel, capacity, comparer);
		}

		public int Count
		{
			get { return _storage.Count; }
		}

		public bool IsEmpty
		{
			get { return _storage.IsEmpty; }
		}

		public void Clear()
		{
			_storage.Clear();
		}

		public bool Contains(T item)
		{
			return _storage.ContainsKey(item);
		}

		public bool TryAdd(T item)
		{
			// Returns false, leaving the set unchanged, when the item is already present.
			return _storage.TryAdd(item, 0);
		}

		public bool TryRemove(T item)
		{
			byte value;
			return _storage.TryRemove(item, out value);
		}

		/// <summary>
		/// Goes through the dictionary's ICollection Add, which throws on a duplicate element
		/// rather than returning false as TryAdd does.
		/// </summary>
		void ICollection<T>.Add(T item)
		{
			((ICollection<KeyValuePair<T, byte>>) _storage).Add(new KeyValuePair<T, byte>(item, 0));
		}

		void ICollection<T>.CopyTo(T[] array, int arrayIndex)
		{
			// Writes keys from arrayIndex onward in enumeration order; the array needs room for
			// every element present during enumeration.
			foreach (var keyValuePair in _storage)
				array[arrayIndex++] = keyValuePair.Key;
		}

		bool ICollection<T>.IsReadOnly
		{
			get { return false; }
		}

		bool ICollection<T>.Remove(T item)
		{
			return TryRemove(item);
		}

		IEnumerator<T> IEnumerable<T>.GetEnumerator()
		{
			// Keys is a snapshot, so enumeration is unaffected by concurrent adds and removes.
			return _storage.Keys.GetEnumerator();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return _storage.Keys.GetEnumerator();
		}
	}
}

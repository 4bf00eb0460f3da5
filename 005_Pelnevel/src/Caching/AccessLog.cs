/*
 * Tracks the order in which keys were last used, so the least recently used key can be found in
 * constant time. A linked list holds the order, with the most recent key at the front, and a
 * dictionary maps each key to its list node so it can be moved or removed without a scan. Every
 * method that reads or changes both structures locks on the instance, so they stay in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Pelnevel.Caching
{
    public class AccessLog<TKey>
    {
        /// <summary>
        /// Front is the most recently accessed key, back the least.
        /// </summary>
        readonly LinkedList<TKey> _accessOrder;
        readonly Dictionary<TKey, LinkedListNode<TKey>> _keyNodes;

        public AccessLog()
        {
            _accessOrder = new LinkedList<TKey>();
            _keyNodes = new Dictionary<TKey, LinkedListNode<TKey>>();
        }

        public AccessLog(IEnumerable<TKey> keys)
        {
            _accessOrder = new LinkedList<TKey>();
            _keyNodes = new Dictionary<TKey, LinkedListNode<TKey>>();
            Initialize(keys);
        }

        /// <summary>
        /// ToList copies under the lock, so callers can enumerate without holding it.
        /// </summary>
        public IEnumerable<TKey> AccessOrder { get { lock (this) { return _accessOrder.ToList(); } } }
        public IEnumerable<TKey> ReversedAccessOrder { get { lock (this) { return _accessOrder.Reverse().ToList(); } } }

        /// <summary>
        /// Enumerable.Last throws InvalidOperationException when the log is empty.
        /// </summary>
        public TKey LeastRecentlyAccessed { get { lock (this) { return _accessOrder.Last(); } } }

        public int Count => _accessOrder.Count;

        /// <summary>
        /// Accessing A, B, then A gives the order A, B, so B becomes least recently accessed.
        /// </summary>
        public void Access(TKey key)
        {
            LinkedListNode<TKey> node;
            lock (this)
            {
                if (_keyNodes.TryGetValue(key, out node))
                {
                    // A key already at the front needs no move.
                    if (_accessOrder.First != node)
                    {
                        _accessOrder.Remove(node);
                        _accessOrder.AddFirst(node);
                    }
                }
                else
                {
                    node = _accessOrder.AddFirst(key);
                    _keyNodes.Add(key, node);
                }
            }
        }

        public bool Remove(TKey key)
        {
            LinkedListNode<TKey> node;
            lock (this)
            {
                if (_keyNodes.TryGetValue(key, out node))
                {
                    _accessOrder.Remove(node);
                    _keyNodes.Remove(key);
                    return true;
                }

                return false;
            }
        }

        public void Clear()
        {
            lock (this)
            {
                _accessOrder.Clear();
                _keyNodes.Clear();
            }
        }

        /// <summary>
        /// Replaces all contents; the first key given counts as most recent. A duplicate key makes
        /// Dictionary.Add throw ArgumentException.
        /// </summary>
        public void Initialize(IEnumerable<TKey> keys)
        {
            LinkedListNode<TKey> node;

            lock (this)
            {
                _accessOrder.Clear();
                _keyNodes.Clear();

                foreach (var key in keys)
                {
                    node = _accessOrder.AddLast(key);
                    _keyNodes.Add(key, node);
                }
            }
        }
    }
}

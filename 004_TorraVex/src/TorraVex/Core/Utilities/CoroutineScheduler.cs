using System.Collections;

namespace TorraVex.Core.Utilities
{
    /// <summary>
    /// Runs coroutines (IEnumerators) cooperatively, one step per tick of UpdateAllCoroutines, on
    /// the thread that ticks it. A coroutine's yield says when its next step comes:
    /// null - the next tick; an int N - N ticks later; a float S - S seconds later;
    /// a CoroutineNode - when that coroutine has finished; an IEnumerator - it is started as a
    /// coroutine and waited for.
    /// The coroutines are kept in a doubly-linked list of CoroutineNodes.
    /// </summary>
    public class CoroutineScheduler
    {
        private readonly object _sync = new object();
        private CoroutineNode _first;
        private long _currentFrame;
        private float _currentTime;

        /// <summary>
        /// The new coroutine takes its first step on the next tick, never inside this call.
        /// </summary>
        public CoroutineNode StartCoroutine(IEnumerator fiber)
        {
            if (fiber == null)
                return null;

            var node = new CoroutineNode(fiber);
            AddCoroutine(node);
            return node;
        }

        /// <summary>
        /// The coroutine takes no further step; anything waiting for it goes on.
        /// </summary>
        public void StopCoroutine(CoroutineNode node)
        {
            if (node == null)
                return;

            lock (_sync)
            {
                node.finished = true;
                RemoveCoroutine(node);
            }
        }

        public void StopAllCoroutines()
        {
            lock (_sync)
            {
                var node = _first;
                while (node != null)
                {
                    node.finished = true;
                    node = node.listNext;
                }
                _first = null;
            }
        }

        public bool HasCoroutines()
        {
            lock (_sync)
                return _first != null;
        }

        /// <summary>
        /// Steps every coroutine whose wait is over. frame counts the ticks; time is in seconds on
        /// the same clock the float waits are measured with.
        /// </summary>
        public void UpdateAllCoroutines(long frame, float time)
        {
            CoroutineNode node;
            lock (_sync)
            {
                _currentFrame = frame;
                _currentTime = time;
                node = _first;
            }

            while (node != null)
            {
                // Read before stepping: the step may remove this node from the list.
                CoroutineNode next;
                lock (_sync)
                    next = node.listNext;

                if (!node.finished && IsReady(node, frame, time))
                {
                    node.waitForFrame = -1;
                    node.waitForTime = -1.0f;
                    node.waitForCoroutine = null;
                    Step(node);
                }
                node = next;
            }
        }

        private static bool IsReady(CoroutineNode node, long frame, float time)
        {
            if (node.waitForFrame > 0)
                return frame >= node.waitForFrame;
            if (node.waitForTime > 0.0f)
                return time >= node.waitForTime;
            if (node.waitForCoroutine != null)
                return node.waitForCoroutine.finished;
            return true;
        }

        private void Step(CoroutineNode node)
        {
            bool more;
            try
            {
                more = node.fiber.MoveNext();
            }
            catch
            {
                StopCoroutine(node);
                throw;
            }

            if (!more)
            {
                StopCoroutine(node);
                return;
            }

            object yielded = node.fiber.Current;
            lock (_sync)
            {
                if (yielded == null)
                {
                    node.waitForFrame = (int)(_currentFrame + 1);
                }
                else if (yielded is int)
                {
                    node.waitForFrame = (int)(_currentFrame + System.Math.Max(1, (int)yielded));
                }
                else if (yielded is float || yielded is double)
                {
                    node.waitForTime = _currentTime + System.Convert.ToSingle(yielded);
                }
                else if (yielded is CoroutineNode)
                {
                    node.waitForCoroutine = (CoroutineNode)yielded;
                }
                else if (yielded is IEnumerator)
                {
                    node.waitForCoroutine = StartCoroutine((IEnumerator)yielded);
                }
                else
                {
                    node.waitForFrame = (int)(_currentFrame + 1);
                }
            }
        }

        private void AddCoroutine(CoroutineNode node)
        {
            lock (_sync)
            {
                node.listPrevious = null;
                node.listNext = _first;
                if (_first != null)
                    _first.listPrevious = node;
                _first = node;
            }
        }

        // Called with _sync held. The node keeps its own listNext, so a walk that is on it can go on.
        private void RemoveCoroutine(CoroutineNode node)
        {
            if (_first == node)
                _first = node.listNext;
            if (node.listPrevious != null)
                node.listPrevious.listNext = node.listNext;
            if (node.listNext != null)
                node.listNext.listPrevious = node.listPrevious;
            node.listPrevious = null;
        }
    }
}

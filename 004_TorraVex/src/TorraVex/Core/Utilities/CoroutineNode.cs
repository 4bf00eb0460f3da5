using System.Collections;

namespace TorraVex.Core.Utilities
{
    #region Coroutine Nodes

    // This is used internally to store the doubly-linked list of
    // Coroutines.
    public class CoroutineNode
    {
        /// <summary>
        /// -1 in either wait field means no frame or time wait is set.
        /// </summary>
        public int waitForFrame = -1;
        public float waitForTime = -1.0f;
        public CoroutineNode listPrevious;
        /// <summary>
        /// Previous and next links join this node into the list; fiber is the enumerator stepped to
        /// run the coroutine.
        /// </summary>
        public CoroutineNode listNext;
        public IEnumerator fiber;
        public bool finished;
        public CoroutineNode waitForCoroutine;

        public CoroutineNode(IEnumerator _fiber)
        {
            fiber = _fiber;
        }
    }
    #endregion
}

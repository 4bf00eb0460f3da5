/*
 * Tracks which list positions are selected and reports the new count after every change through
 * SelectedCountChanged.
 */
using System;
using System.Collections.Generic;

namespace TorraVex.Droid.UI.Utilities
{
    public class RecyclerViewMultiSelector
	{
		/// <summary>
		/// A SortedSet, so duplicates are ignored and SelectedPositions enumerates in ascending
		/// order.
		/// </summary>
		private SortedSet<int> _selectedPositions;

		public RecyclerViewMultiSelector()
		{
			Selectable = false;
			_selectedPositions = new SortedSet<int>();
		}

		public event Action<int> SelectedCountChanged;

        /// <summary>
        /// Returns the live set, not a copy, so later changes show through.
        /// </summary>
        public IEnumerable<int> SelectedPositions { get { return _selectedPositions; } }

        /// <summary>
        /// Only stored here; nothing in this class checks it before adding positions.
        /// </summary>
        public bool Selectable { get; set; }

		public int SelectedCount
		{
            get { return _selectedPositions == null ? 0 : _selectedPositions.Count; }
		}

        public bool IsSelected(int position)
        {
            if (_selectedPositions != null)
                return _selectedPositions.Contains(position);

            return false;
        }

        public void AddSelectedPosition(int position)
        {
            // The event fires even when nothing changed, e.g. when adding a position that is
            // already selected.
            var res = _selectedPositions.Add (position);
			if(SelectedCountChanged != null)
            SelectedCountChanged (SelectedCount);
        }

        public void RemoveSelectedPosition(int position)
        {
            var res = _selectedPositions.Remove(position);
            if(SelectedCountChanged!=null)
                SelectedCountChanged(SelectedCount);
        }

        public void ClearAllSelectedPositions()
        {
            _selectedPositions.Clear();
			if(SelectedCountChanged!=null)
            SelectedCountChanged (SelectedCount);
        }
	}
}

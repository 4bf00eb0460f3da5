/*
 * Keeps an observable list of items divided into contiguous groups, each described by a GroupInfo
 * holding a key and a half-open index range [StartPos, EndPos) into the list. AddGroup opens an
 * empty group at the list's end. Items then arrive through Add, which the InsertItem override
 * routes to the last group, or through InsertToGroupByPosition, which inserts and shifts ranges
 * itself. The InsertItem, RemoveItem and MoveItem overrides keep the ranges in step with list
 * edits, so group positions change when a group empties and is removed. Clone and CreateAndGroupBy
 * build new collections through this same API.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;

namespace TorraVex.Core.Models
{
    public class GroupedObservableCollection : ObservableCollection<object>
    {
        #region GroupMetaItem Helper Class
        /// <summary>
        /// Placeholder item that Clone can put at the head of each group to carry its key; as a
        /// struct it is boxed when stored in the list.
        /// </summary>
        public struct GroupMetaItem
        {
            public object Key { get; set; }
        }
        #endregion

        #region GroupInfo Helper Class
        /// <summary>
        /// Describes one group as the half-open range [StartPos, EndPos) of list indices: StartPos
        /// 2 and EndPos 5 hold items 2, 3 and 4, and equal values mean the group is empty.
        /// </summary>
        public class GroupInfo
        {
            public object Key { get; set; }
            public int StartPos { get; set; }
            public int EndPos { get; set; }

            public bool Contains(int position)
            {
                return position >= StartPos && position < EndPos;
            }

            public bool IsEmpty
            {
                get
                {
                    return StartPos >= EndPos;
                }
            }
        }
        #endregion

        #region Variables
        /// <summary>
        /// Null until the first AddGroup and again after ClearGroups; most lookups treat null as no
        /// groups and return -1, null or 0. Groups are stored in the order they appear in the list.
        /// </summary>
        private List<GroupInfo> _groups;
        #endregion

        #region Constructors
        public GroupedObservableCollection()
            : base()
        {
        }

        public GroupedObservableCollection(IEnumerable<object> models)
            : base(models)
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Groups models by the key the selector gives for each (model, index in models). Groups
        /// keep the order their keys first appear in, or are sorted by key when sortGroupsByKey;
        /// items keep their order within a group, or are sorted by itemComparison when sortItems.
        /// The groups get no header items (Clone adds them).
        /// </summary>
        public static GroupedObservableCollection CreateAndGroupBy<TKey, TModel>(
            IEnumerable<TModel> models,
            Func<TModel, int, TKey> groupKeySelector,
            bool sortGroupsByKey,
            Comparison<TModel> itemComparison = null,
            bool sortItems = false)
        {
            var keys = new List<TKey>();
            var members = new List<List<TModel>>();
            var keyComparer = EqualityComparer<TKey>.Default;
            int index = 0;
            foreach (var model in models)
            {
                var key = groupKeySelector(model, index++);
                // Linear search over the keys seen so far, using TKey's default equality, so a new
                // key opens a group in first-seen order; keys 1, 2, 1 for models a, b, c give
                // groups 1: [a, c] and 2: [b].
                int groupIndex = keys.FindIndex(k => keyComparer.Equals(k, key));
                if (groupIndex < 0)
                {
                    keys.Add(key);
                    members.Add(new List<TModel>());
                    groupIndex = keys.Count - 1;
                }
                members[groupIndex].Add(model);
            }

            var order = Enumerable.Range(0, keys.Count);
            // OrderBy is a stable sort, so groups, and items within a group, that compare equal
            // keep their first-seen order.
            if (sortGroupsByKey)
                order = order.OrderBy(i => keys[i], Comparer<TKey>.Default);

            var result = new GroupedObservableCollection();
            foreach (int i in order.ToList())
            {
                IEnumerable<TModel> items = members[i];
                if (sortItems && itemComparison != null)
                    items = items.OrderBy(m => m, Comparer<TModel>.Create(itemComparison));
                // AddGroup with models appends each one through Add, which the InsertItem override
                // places into this newly added last group.
                result.AddGroup(keys[i], items.Cast<object>().ToList());
            }
            return result;
        }

        /// <summary>
        /// Copies the groups into a new T made through its parameterless constructor, in the same
        /// order, so group positions match between the source and the copy. When
        /// addGroupAddMetaItem is set, each group in the copy starts with a GroupMetaItem holding
        /// its key and so has one more item than its source group.
        /// </summary>
        public T Clone<T>(bool addGroupAddMetaItem) where T : GroupedObservableCollection
        {
            var item = Activator.CreateInstance(typeof(T));
            var NewList = (T)item;
            for (int groupPos = 0; groupPos < GetGroupCount(); groupPos++)
            {
                var info = _groups[groupPos];
                NewList.AddGroup(info.Key);

                if (addGroupAddMetaItem)
                {
                    var meta = new GroupMetaItem();
                    meta.Key = info.Key;
                    // Add goes through the InsertItem override, which puts an item appended at the
                    // list end into the last group, here the one just added.
                    NewList.Add(meta);
                }

                foreach (var item1 in GetItemsOfGroup(groupPos))
                {
                    NewList.AddToGroupByPosition(groupPos, item1);
                }
            }

            return NewList;
        }

        /// <summary>
        /// Appends to the end of a group: base.Count is at least the group's size, so
        /// InsertToGroupByPosition clamps it to the group's item count.
        /// </summary>
        public void AddToGroupByPosition(int groupPosition, object item)
        {
            InsertToGroupByPosition(groupPosition, base.Count, item);
        }
        /// <summary>
        /// When no group matches the key, the position is -1 and InsertToGroupByPosition returns
        /// without adding the item.
        /// </summary>
        public void AddToGroupByKey(object groupKey, object item)
        {
            var groupPosition = GetGroupPositionFromKey(groupKey);
            AddToGroupByPosition(groupPosition, item);
        }
        /// <summary>
        /// An int key takes the Equals path, not the string path, so it finds only groups whose key
        /// equals that int; an unmatched key adds nothing.
        /// </summary>
        public void InsertToGroupByKey(int groupKey, int insertPositionInGroup, object item)
        {
            var groupPosition = GetGroupPositionFromKey(groupKey);
            InsertToGroupByPosition(groupPosition, insertPositionInGroup, item);
        }
        /// <summary>
        /// Inserts at a position within a group and moves every later group right by one. With
        /// groups A [0, 2) and B [2, 5), inserting into B at 1 puts the item at list index 3 and
        /// makes B [2, 6), leaving A unchanged. Nothing happens when there are no groups or the
        /// group position is negative.
        /// </summary>
        public void InsertToGroupByPosition(int groupPosition, int insertPositionInGroup, object item)
        {
            if (_groups == null || groupPosition < 0)
            {
                return;
            }

            var info = _groups[groupPosition];

            // The in-group position is clamped to the range from 0 to the group's item count, so
            // 99 on a three-item group appends after its last item.
            if (insertPositionInGroup < 0)
            {
                insertPositionInGroup = 0;
            }
            else if (insertPositionInGroup > info.EndPos - info.StartPos)
            {
                insertPositionInGroup = info.EndPos - info.StartPos;
            }

            // Calls ObservableCollection's InsertItem directly, bypassing this class's override,
            // so the ranges are updated only by the lines below and not twice.
            base.InsertItem(info.StartPos + insertPositionInGroup, item);
            info.EndPos++;

            int i = groupPosition + 1;
            while (i < _groups.Count)
            {
                _groups[i].StartPos++;
                _groups[i].EndPos++;
                i++;
            }
            OnItemAdded(item);
        }
        /// <summary>
        /// Group position -1 addresses the whole list, so the child position is then an absolute
        /// index.
        /// </summary>
        public object GetItemOfGroup(int groupPosition, int childPositionInGroup)
        {
            if (groupPosition == -1)
            {
                return this[childPositionInGroup];
            }

            var info = _groups[groupPosition];

            return this[info.StartPos + childPositionInGroup];
        }
        /// <summary>
        /// The range is fixed when the call is made, but the items are read through this[x] only
        /// when the result is enumerated, so later list changes show in what it yields.
        /// </summary>
        public IEnumerable<object> GetItemsOfGroup(int groupPosition)
        {
            if (groupPosition == -1)
            {
                return this.Select(x => x);
            }

            var info = _groups[groupPosition];
            return System.Linq.Enumerable.Range(info.StartPos, info.EndPos - info.StartPos)
                .Select(x => this[x]);
        }
        public int GetItemsCountOfGroup(int groupPosition)
        {
            if (groupPosition == -1)
            {
                return base.Count;
            }

            var info = _groups[groupPosition];
            return info.EndPos - info.StartPos;
        }
        public int GetGroupCount()
        {
            return _groups != null ? _groups.Count : 0;
        }
        public object GetGroupKey(int groupPosition)
        {
            if (groupPosition == -1)
            {
                return null;
            }

            var info = _groups[groupPosition];
            return info.Key;
        }
        public IEnumerable<object> GetGroupKeys()
        {
            return _groups != null ? _groups.Select(x => x.Key) : Enumerable.Empty<object>();
        }
        /// <summary>
        /// Returns the first group whose range contains the index. It returns -1 for items before
        /// the first group, for an index past the last group's end, or when there are no groups.
        /// </summary>
        public int GetGroupPositionFromItemPosition(int itemPosition)
        {
            if (_groups == null)
            {
                return -1;
            }

            for (int i = 0; i < _groups.Count; i++)
            {
                if (_groups[i].Contains(itemPosition))
                {
                    return i;
                }
            }

            return -1;
        }

        private GroupInfo GetGroupInfoFromItemPosition(int itemPosition)
        {
            if (_groups == null)
            {
                return null;
            }
            
            foreach (var group in _groups)
            {
                if (group.Contains(itemPosition))
                {
                    return group;
                }
            }

            return null;
        }
        /// <summary>
        /// Keys given as string or char match case-insensitively on their ToString text, so 'a'
        /// finds a group keyed "A"; any other key matches by Equals. The first match wins, and -1
        /// means no match.
        /// </summary>
        public int GetGroupPositionFromKey(object groupKey)
        {
            if (_groups == null)
            {
                return -1;
            }
            if (groupKey is string || groupKey is char)
            {
                for (int i = 0; i < _groups.Count; i++)
                {
                    if (string.Compare(_groups[i].Key.ToString(), groupKey.ToString(), true) == 0)
                    {
                        return i;
                    }
                }
            }
            else
            {
                for (int i = 0; i < _groups.Count; i++)
                {
                    if (_groups[i].Key.Equals(groupKey))
                    {
                        return i;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Uses the same matching as GetGroupPositionFromKey but returns the GroupInfo itself, or
        /// null.
        /// </summary>
        private GroupInfo GetGroupInfoFromKey(object groupKey)
        {
            if (_groups == null)
            {
                return null;
            }
            if (groupKey is string || groupKey is char)
            {
                foreach (var group in _groups)
                {
                    if (string.Compare(group.Key.ToString(), groupKey.ToString(), true) == 0)
                    {
                        return group;
                    }
                }
            }
            else
            {
                foreach (var group in _groups)
                {
                    if (group.Key.Equals(groupKey))
                    {
                        return group;
                    }
                }
            }
            return null;
        }
        public int GetGroupStartItemPosition(int groupPosition)
        {
            if (_groups == null)
            {
                return -1;
            }

            var info = _groups[groupPosition];
            return info.StartPos;
        }
        /// <summary>
        /// Converts a position within a group to a list index: item 2 of a group starting at 4 is
        /// at index 6.
        /// </summary>
        public int GetItemAbsolutePosition(int groupPos, int itemPosInGroup)
        {
            return GetGroupStartItemPosition(groupPos) + itemPosInGroup;
        }
        public int GetGroupEndItemPosition(int groupPosition)
        { 
            if (_groups == null)
            {
                return -1;
            }

            var info = _groups[groupPosition];
            return info.EndPos;
        }
        /// <summary>
        /// Opens an empty group whose range starts and ends at the current list count and returns
        /// its position; items added at the list's end afterwards fall into it because it is the
        /// last group.
        /// </summary>
        public int AddGroup(object groupKey)
        {
            if (_groups == null)
            {
                _groups = new List<GroupInfo>();
            }

            int currentSize = base.Count;
            _groups.Add(new GroupInfo { Key = groupKey, StartPos = currentSize, EndPos = currentSize });

            return _groups.Count - 1;
        }
        public void AddGroup(object groupKey, IEnumerable<object> models)
        {
            AddGroup(groupKey);

            foreach (object model in models)
            {
                base.Add(model);
            }
        }
        public void AddGroupParams(object groupKey, params object[] models)
        {
            AddGroup(groupKey, models);
        }
        /// <summary>
        /// Forgets all groups but keeps the items; later inserts and removals do no range
        /// bookkeeping until AddGroup creates the group list again.
        /// </summary>
        public void ClearGroups()
        {
            if (_groups != null)
            {
                this._groups.Clear();
                this._groups = null;
            }
        }

        /// <summary>
        /// Scans grouped items in group order and returns the first one whose runtime type is
        /// exactly TItem and which satisfies the predicate, giving its group and its in-group
        /// position. Subclasses of TItem are skipped, items before the first group are not
        /// searched, and both outputs stay -1 when nothing matches.
        /// </summary>
        public bool Find<TItem>(Func<TItem, bool> predecate, out int groupPos, out int itemPosInGroup)
        {
            groupPos = -1;
            itemPosInGroup = -1;
            var count = GetGroupCount();
            for (int i = 0; i < count; i++)
            {
                var countItemsInGroup = GetItemsCountOfGroup(i);
                for (int j = 0; j < countItemsInGroup; j++)
                {
                    var item = GetItemOfGroup(i, j);
                    if (item.GetType() == typeof(TItem))
                    {
                        var val = (TItem)GetItemOfGroup(i, j);
                        if (val != null)
                        {
                            if (predecate(val))
                            {
                                groupPos = i;
                                itemPosInGroup = j;
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }
        #endregion

        #region Protected overrides
        /// <summary>
        /// Clearing the list also discards every group, leaving the collection ungrouped until
        /// AddGroup is called.
        /// </summary>
        protected override void ClearItems()
        {
            ClearGroups();
            base.ClearItems();
        }
        /// <summary>
        /// Handles Add and Insert calls: the list is updated first, then the ranges are shifted to
        /// match. When there are no groups nothing else happens and OnItemAdded is not raised.
        /// </summary>
        protected override void InsertItem(int index, object item)
        {
            base.InsertItem(index, item);

            if (_groups == null)
            {
                return;
            }

            // An item inserted before the first group belongs to no group; every group moves right.
            if (_groups.Count > 0 && index < _groups[0].StartPos)
            {
                for (int i = 0; i < _groups.Count; i++)
                {
                    _groups[i].StartPos++;
                    _groups[i].EndPos++;
                }
                OnItemAdded(item);
                return;
            }

            // Defaults to the last group, so an index that no range contains (the list end, or
            // just past the last group) joins the last group. With A [0, 2) and B [2, 4), index 2
            // joins B as its first item and index 4 joins B at its end. The default is -1 only
            // when the group list is empty.
            int groupPosition = _groups.Count - 1;

            // Find correct group
            for (int i = 0; i < _groups.Count; i++)
            {
                var group = _groups[i];
                if (index >= group.StartPos && index < group.EndPos)
                {
                    groupPosition = i;
                    break;
                }
            }

            // No group found => exit
            if (groupPosition == -1) return;

            // Update groups
            _groups[groupPosition].EndPos += 1;
            for (int i = groupPosition + 1; i < _groups.Count; i++)
            {
                _groups[i].StartPos++;
                _groups[i].EndPos++;
            }

            OnItemAdded(item);
        }
        /// <summary>
        /// The list move happens first, then the ranges are fixed, using each group's range from
        /// before the move to find which groups held oldIndex and newIndex. A move within one group
        /// changes no range. Otherwise the old group shrinks, the groups in between shift and the
        /// new group grows toward the moved item, and an old group left empty is removed. Neither
        /// hook is raised.
        /// </summary>
        protected override void MoveItem(int oldIndex, int newIndex)
        {
            base.MoveItem(oldIndex, newIndex);

            if (_groups == null)
            {
                return;
            }
            
            var oldGroupPosition = GetGroupPositionFromItemPosition(oldIndex);
            var newGroupPosition = GetGroupPositionFromItemPosition(newIndex);

            // Moves among ungrouped items need no range change.
            if (oldGroupPosition == -1 && newGroupPosition == -1)
            {
                return;
            }

            if (oldGroupPosition != -1 && _groups[oldGroupPosition].Contains(newIndex))
            {
                return;
            }

            // Forward move: with A [0, 2) and B [2, 4), moving index 0 to 3 makes A [0, 1) and B
            // [1, 4), so the item ends up as B's last item.
            if (newIndex > oldIndex)
            {
                if (oldGroupPosition != -1)
                {
                    _groups[oldGroupPosition].EndPos--;
                }
                for (int i = oldGroupPosition + 1; i < newGroupPosition; i++)
                {
                    _groups[i].StartPos--;
                    _groups[i].EndPos--;
                }
                _groups[newGroupPosition].StartPos--;
            }
            else
            {
                // Backward move: with the same groups, moving index 3 to 0 makes A [0, 3) and B
                // [3, 4), so the item ends up as A's first item.
                if (newGroupPosition != -1)
                {
                    _groups[newGroupPosition].EndPos++;
                }
                for (int i = newGroupPosition + 1; i < oldGroupPosition; i++)
                {
                    _groups[i].StartPos++;
                    _groups[i].EndPos++;
                }
                _groups[oldGroupPosition].StartPos++;
            }

            // Remove if empty
            if (oldGroupPosition != -1 && _groups[oldGroupPosition].IsEmpty)
            {
                _groups.RemoveAt(oldGroupPosition);
            }
        }
        /// <summary>
        /// The item is read before removal so that OnItemRemoved can receive it. The group lookup
        /// runs after the list removal but before any range change, so it still finds the group
        /// that held index.
        /// </summary>
        protected override void RemoveItem(int index)
        {
            var item = this[index];

            base.RemoveItem(index);

            if (_groups == null)
            {
                return;
            }

            var groupPosition = GetGroupPositionFromItemPosition(index);
            if (groupPosition == -1)
            {
                // The item belonged to no group; only groups after it move left.
                for (int i = 0; i < _groups.Count; i++)
                {
                    if (_groups[i].StartPos > index)
                    {
                        _groups[i].StartPos--;
                        _groups[i].EndPos--;
                    }
                }
                OnItemRemoved(item);
                return;
            }
            // The owning group shrinks by one and later groups shift left; removing index 1 from A
            // [0, 2) and B [2, 4) gives A [0, 1) and B [1, 3).
            _groups[groupPosition].EndPos--;

            for (int i = groupPosition + 1; i < _groups.Count; i++)
            {
                _groups[i].StartPos--;
                _groups[i].EndPos--;
            }

            // remove if empty
            if (_groups[groupPosition].IsEmpty)
            {
                // A group that loses its last item is removed, so the position of every later
                // group drops by one.
                _groups.RemoveAt(groupPosition);
            }

            OnItemRemoved(item);
        }
        /// <summary>
        /// Replacing an item keeps the count, so no range changes and neither hook is raised.
        /// </summary>
        protected override void SetItem(int index, object item)
        {
            base.SetItem(index, item);
        }
        #endregion

        #region Virtual functions
        /// <summary>
        /// Hooks for subclasses, raised after range bookkeeping by inserts and removals made while
        /// groups exist; moves and replacements never raise them.
        /// </summary>
        protected virtual void OnItemAdded(object item)
        {
        }
        protected virtual void OnItemRemoved(object item)
        {
        }
        #endregion
    }

    /// <summary>
    /// Adds nothing to its base; its public parameterless constructor lets it serve as the target
    /// type for Clone.
    /// </summary>
    public class NavMenuItemCollection : GroupedObservableCollection
    {
        public NavMenuItemCollection()
        {

        }
    }
}

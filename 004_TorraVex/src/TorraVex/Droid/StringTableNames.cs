namespace TorraVex.Droid
{
	/// <summary>
	/// Names this build defines for the string table's settings (stubs/StringTable, ids 16123,
	/// 16205, 16224 and 16255): GroupedListViewIds finds the grouped list's styleable through
	/// them by reflection, in the executable namespace.
	/// </summary>
	public static class StringTableNames
	{
		public static class GroupedList
		{
			public static readonly int[] Styleable = Resource.Styleable.GroupedListView;

			public static readonly int GroupItemTemplate = Resource.Styleable.GroupedListView_GroupItemTemplate;
		}
	}
}

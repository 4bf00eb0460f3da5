/*
 * Reads two grouped-list-view resource identifiers from the app's generated styleable class by
 * reflection, once, when Instance is created. The constructor finds the styleable type and a
 * nested type by StringTable names and stores an int array and an int; absent fields fall back to
 * defaults.
 */
using System;
using System.Reflection;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Droid;
using Cirrious.CrossCore.Platform;
using Cirrious.MvvmCross.Binding;

namespace AdCallbacks
{
	internal class GroupedListViewIds
	{
		private GroupedListViewIds()
		{
			// Mvx must already have IMvxAndroidGlobals registered when this type initializes, or
			// construction fails.
			var globals = Mvx.Resolve<IMvxAndroidGlobals>();
			var styleableTypeName = globals.ExecutableNamespace + StringTable.GetString(16123);
			var styleableType = globals.ExecutableAssembly.GetType(styleableTypeName);
			if (styleableType == null)
			{
				throw new Exception(StringTable.GetString(16142) + styleableTypeName);
			}

			// Any failure inside, such as a missing nested type or a wrong field type, becomes one
			// generic exception and the original is lost.
			try
			{
				var groupedListViewType = styleableType.GetNestedType(StringTable.GetString(16205));
				GroupedListView_StylableGroupId = (int[])GetFieldValue(groupedListViewType, StringTable.GetString(16224), new int[0]);
				GroupedListView_GroupItemTemplateId = (int)GetFieldValue(groupedListViewType, StringTable.GetString(16255));
			}
			catch (Exception)
			{
				throw new Exception(StringTable.GetString(16322));
			}
		}

		public static readonly GroupedListViewIds Instance = new GroupedListViewIds();

		private static object GetFieldValue(Type type, string fieldName)
		{
			return GetFieldValue(type, fieldName, 0);
		}

		private static object GetFieldValue(Type type, string fieldName, object defaultValue)
		{
			FieldInfo field = type.GetField(fieldName);
			if (field == null)
			{
				// A missing field only traces an error; the caller then gets an empty array or 0.
				MvxBindingTrace.Trace(MvxTraceLevel.Error, StringTable.GetString(16070), fieldName);
				return defaultValue;
			}
			return field.GetValue(null);
		}

		public int GroupedListView_GroupItemTemplateId { get; private set; }

		public int[] GroupedListView_StylableGroupId { get; private set; }
	}
}

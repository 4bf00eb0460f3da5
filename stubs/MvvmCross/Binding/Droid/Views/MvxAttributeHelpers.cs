// Stand-in for MvvmCross 3.x Cirrious.MvvmCross.Binding.Droid.Views.MvxAttributeHelpers: reads a
// layout attribute of a styleable group (the resource id it names), e.g. a list's MvxItemTemplate
// from the app's Resource.Styleable.MvxListView / MvxListView_MvxItemTemplate.
using System;
using Android.Content;
using Android.Util;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Droid;
using Cirrious.CrossCore.Platform;

namespace Cirrious.MvvmCross.Binding.Droid.Views
{
    public static class MvxAttributeHelpers
    {
        public static int ReadListItemTemplateId(Context context, IAttributeSet attrs)
        {
            var group = ReadStyleable("MvxListView") as int[];
            var index = ReadStyleable("MvxListView_MvxItemTemplate");
            if (group == null || !(index is int))
                return 0;
            return ReadAttributeValue(context, attrs, group, (int)index);
        }

        // The resource id given to the attribute at attributeIndex of the group; 0 when none.
        public static int ReadAttributeValue(Context context, IAttributeSet attrs, int[] groupId, int requiredAttributeId)
        {
            if (attrs == null)
                return 0;
            var typedArray = context.ObtainStyledAttributes(attrs, groupId);
            try
            {
                return requiredAttributeId >= 0 && requiredAttributeId < groupId.Length
                    ? typedArray.GetResourceId(requiredAttributeId, 0)
                    : 0;
            }
            finally
            {
                typedArray.Recycle();
            }
        }

        // A field of the app's Resource.Styleable class.
        private static object ReadStyleable(string fieldName)
        {
            IMvxAndroidGlobals globals;
            if (!Mvx.TryResolve(out globals))
                return null;
            var styleable = globals.ExecutableAssembly.GetType(globals.ExecutableNamespace + ".Resource+Styleable");
            var field = styleable?.GetField(fieldName);
            if (field == null)
            {
                MvxTrace.Warning("Resource.Styleable.{0} not found", fieldName);
                return null;
            }
            return field.GetValue(null);
        }
    }
}

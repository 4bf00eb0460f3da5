// Stand-in for MvvmCross 3.x Cirrious.MvvmCross.Binding.Droid.Views.MvxAttributeHelpers: reads the
// MvvmCross attributes of a view in a layout (the res-auto namespace): the list's MvxItemTemplate
// and MvxDropDownItemTemplate (a layout resource, "@layout/name", resolved to its id through the
// app's Resource class) and the MvxBind / MvxLang texts; ReadAttributeValue reads an attribute of
// a styleable group (the resource id it names).
using System;
using System.Globalization;
using Android.Content;
using Android.Util;

namespace Cirrious.MvvmCross.Binding.Droid.Views
{
    public static class MvxAttributeHelpers
    {
        public const string ResAutoNamespace = "http://schemas.android.com/apk/res-auto";

        public static int ReadListItemTemplateId(Context context, IAttributeSet attrs)
        {
            return ReadTemplateId(context, attrs, "MvxItemTemplate");
        }

        public static int ReadDropDownListItemTemplateId(Context context, IAttributeSet attrs)
        {
            return ReadTemplateId(context, attrs, "MvxDropDownItemTemplate");
        }

        public static string ReadBindingText(Context context, IAttributeSet attrs)
        {
            return ReadMvxAttribute(context, attrs, "MvxBind");
        }

        public static string ReadLanguageBindingText(Context context, IAttributeSet attrs)
        {
            return ReadMvxAttribute(context, attrs, "MvxLang");
        }

        // The resource id given to the attribute at attributeIndex of the group; 0 when none.
        public static int ReadAttributeValue(Context context, IAttributeSet attrs, int[] groupId, int requiredAttributeId)
        {
            if (attrs == null || groupId == null)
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

        // An attribute of the app's namespace: res-auto, or the app's package namespace.
        private static string ReadMvxAttribute(Context context, IAttributeSet attrs, string name)
        {
            if (attrs == null)
                return null;
            var value = attrs.GetAttributeValue(ResAutoNamespace, name);
            if (value == null && context != null && context.PackageName != null)
                value = attrs.GetAttributeValue("http://schemas.android.com/apk/res/" + context.PackageName, name);
            return value;
        }

        private static int ReadTemplateId(Context context, IAttributeSet attrs, string name)
        {
            return ResolveResourceId(context, ReadMvxAttribute(context, attrs, name), "layout");
        }

        // "@layout/name" (or "@package:layout/name", or a bare name) as its id; "@123" or "123" as
        // the number; 0 when there is none.
        public static int ResolveResourceId(Context context, string value, string defaultType)
        {
            if (string.IsNullOrWhiteSpace(value))
                return 0;
            var text = value.Trim().TrimStart('@', '+');
            int number;
            if (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
                return number;
            if (text.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
                && int.TryParse(text.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out number))
                return number;
            if (context == null)
                return 0;
            return context.Resources.GetIdentifier(text, text.Contains("/") ? null : defaultType, context.PackageName);
        }
    }
}

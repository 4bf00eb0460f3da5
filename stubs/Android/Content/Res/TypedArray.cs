// Stand-in for Mono.Android's Android.Content.Res.TypedArray: the values of the requested
// attributes of one view, as the layout gave them (text), read by index into the attrs array.
using System;
using System.Globalization;
using Android.Runtime;

namespace Android.Content.Res
{
    [Register("android/content/res/TypedArray", DoNotGenerateAcw = true)]
    public class TypedArray : Java.Lang.Object
    {
        readonly Resources resources;
        readonly string[] values;
        bool recycled;

        internal TypedArray(Resources resources, string[] values)
        {
            this.resources = resources;
            this.values = values;
        }

        protected TypedArray(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public Resources Resources => resources;

        public int Length() => values.Length;

        string Raw(int index)
        {
            if (recycled)
                throw new Java.Lang.RuntimeException("Cannot make calls to a recycled instance!");
            return index >= 0 && index < values.Length ? values[index] : null;
        }

        public bool HasValue(int index) => Raw(index) != null;

        public string GetString(int index)
        {
            var raw = Raw(index);
            // Only @string/ references are resolved; any other reference comes back as its raw
            // text, such as @color/name, where Android's TypedArray gives the resolved value.
            if (raw != null && raw.StartsWith("@string/", StringComparison.Ordinal))
            {
                int id = ResourceTable.ResolveReference(raw);
                if (id != 0 && ResourceTable.TryGetValue(id, out var text) && text is string s)
                    return s;
            }
            return raw;
        }

        public bool GetBoolean(int index, bool defValue)
        {
            var raw = Raw(index);
            // Only the literal text true counts, so a @bool/ reference gives false here, where
            // Android resolves it.
            return raw == null ? defValue : string.Equals(raw, "true", StringComparison.OrdinalIgnoreCase);
        }

        public int GetInt(int index, int defValue)
        {
            var raw = Raw(index);
            if (raw == null)
                return defValue;
            if (raw.StartsWith("0x", StringComparison.OrdinalIgnoreCase) &&
                int.TryParse(raw.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var hex))
                return hex;
            // A reference such as @integer/name does not parse and gives defValue, where Android
            // resolves it.
            return int.TryParse(raw, NumberStyles.Integer, CultureInfo.InvariantCulture, out var value) ? value : defValue;
        }

        public int GetInteger(int index, int defValue) => GetInt(index, defValue);

        public float GetFloat(int index, float defValue)
        {
            var raw = Raw(index);
            return raw != null && float.TryParse(raw, NumberStyles.Float, CultureInfo.InvariantCulture, out var value) ? value : defValue;
        }

        /// <summary>"#RGB", "#ARGB", "#RRGGBB" or "#AARRGGBB" as a colour (as Mono.Android binds it).</summary>
        public Android.Graphics.Color GetColor(int index, int defValue)
        {
            return new Android.Graphics.Color(GetColorValue(index, defValue));
        }

        int GetColorValue(int index, int defValue)
        {
            var raw = Raw(index);
            if (raw != null && raw.StartsWith("@", StringComparison.Ordinal))
            {
                int id = ResourceTable.ResolveReference(raw);
                return id != 0 && ResourceTable.TryGetValue(id, out var color) && color is int argbValue ? argbValue : defValue;
            }
            if (raw == null || !raw.StartsWith("#", StringComparison.Ordinal))
                return defValue;
            var digits = raw.Substring(1);
            if (digits.Length == 3 || digits.Length == 4)
            {
                var expanded = new System.Text.StringBuilder();
                foreach (var d in digits)
                    expanded.Append(d).Append(d);
                digits = expanded.ToString();
            }
            if (digits.Length == 6)
                digits = "FF" + digits;
            return digits.Length == 8 && uint.TryParse(digits, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var argb) ? unchecked((int)argb) : defValue;
        }

        /// <summary>"12dp", "12dip", "12sp", "12px", "12pt", "12in", "12mm" in pixels of this display.</summary>
        public float GetDimension(int index, float defValue)
        {
            var raw = Raw(index);
            if (raw == null)
                return defValue;
            var metrics = resources.DisplayMetrics;
            int unit = 0;
            while (unit < raw.Length && (char.IsDigit(raw[unit]) || raw[unit] == '.' || raw[unit] == '-'))
                unit++;
            // Text that does not parse, including a @dimen/ reference, gives defValue; Android
            // resolves the reference, and throws for a value that is not a dimension.
            if (!float.TryParse(raw.Substring(0, unit), NumberStyles.Float, CultureInfo.InvariantCulture, out var number))
                return defValue;
            switch (raw.Substring(unit))
            {
                case "dp":
                case "dip": return number * metrics.Density;
                case "sp": return number * metrics.ScaledDensity;
                case "pt": return number * metrics.Xdpi / 72f;
                case "in": return number * metrics.Xdpi;
                case "mm": return number * metrics.Xdpi / 25.4f;
                case "px":
                case "": return number;
                default: return defValue;
            }
        }

        public int GetDimensionPixelSize(int index, int defValue)
        {
            if (Raw(index) == null)
                return defValue;
            var pixels = GetDimension(index, defValue);
            var size = (int)(pixels + (pixels >= 0 ? 0.5f : -0.5f));
            return size != 0 ? size : pixels == 0 ? 0 : pixels > 0 ? 1 : -1;
        }

        public int GetDimensionPixelOffset(int index, int defValue) => Raw(index) == null ? defValue : (int)GetDimension(index, defValue);

        /// <summary>The id of a "@type/name" reference, or defValue.</summary>
        public int GetResourceId(int index, int defValue)
        {
            var raw = Raw(index);
            if (raw == null || !raw.StartsWith("@", StringComparison.Ordinal))
                return defValue;
            var id = ResourceTable.ResolveReference(raw);
            return id != 0 ? id : defValue;
        }

        /// <summary>A "#color" as a ColorDrawable, or the drawable a "@drawable/name" names; null if neither.</summary>
        public Android.Graphics.Drawables.Drawable GetDrawable(int index)
        {
            var raw = Raw(index);
            if (raw == null)
                return null;
            if (raw.StartsWith("#", StringComparison.Ordinal))
                return new Android.Graphics.Drawables.ColorDrawable(GetColor(index, 0));
            var id = GetResourceId(index, 0);
            if (id == 0)
                return null;
            try
            {
                return resources.GetDrawable(id);
            }
            catch (Resources.NotFoundException)
            {
                return null;
            }
        }

        public void Recycle()
        {
            if (recycled)
                throw new Java.Lang.RuntimeException(ToString() + " recycled twice!");
            recycled = true;
        }
    }
}

// Stand-in for Mono.Android's Android.Content.Res.Resources: the app's resources by id, the display
// metrics and the configuration. Ids resolve through the generated Resource classes; values are the
// ones the runtime loaded from the app's resource files (a missing one throws NotFoundException).
using System;
using System.Globalization;
using System.Linq;
using Android.Runtime;
using Android.Util;

namespace Android.Content.Res
{
    [Register("android/content/res/Resources", DoNotGenerateAcw = true)]
    public class Resources : Java.Lang.Object
    {
        readonly Configuration configuration;

        internal Resources()
        {
            configuration = Configuration.ForHost();
            DisplayMetrics = DisplayMetrics.ForHost();
        }

        protected Resources(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        /// <summary>The resources of the application (what Context.Resources answers).</summary>
        internal static Resources App { get; } = new Resources();

        public virtual DisplayMetrics DisplayMetrics { get; }

        public virtual Configuration Configuration => configuration;

        public virtual void UpdateConfiguration(Configuration config, DisplayMetrics metrics)
        {
            if (config != null)
                configuration.UpdateFrom(config);
            if (metrics != null && !ReferenceEquals(metrics, DisplayMetrics))
                DisplayMetrics.SetTo(metrics);
        }

        public virtual int GetIdentifier(string name, string defType, string defPackage)
        {
            return ResourceTable.GetIdentifier(name, defType, defPackage);
        }

        public virtual string GetResourceName(int resid)
        {
            return ResourceTable.GetName(resid) ?? throw NotFound(resid);
        }

        T Value<T>(int id, string kind)
        {
            if (ResourceTable.TryGetValue(id, out var value) && value is T typed)
                return typed;
            throw NotFound(id, kind);
        }

        static NotFoundException NotFound(int id, string kind = null)
        {
            return new NotFoundException((kind == null ? "Unable to find resource ID #0x" : kind + " resource ID #0x") + id.ToString("x", CultureInfo.InvariantCulture));
        }

        public virtual string GetString(int id) => Value<string>(id, "String");

        /// <summary>The string resource as text (there is no styled text here).</summary>
        public string GetText(int id) => GetString(id);

        public string GetString(int id, params Java.Lang.Object[] formatArgs)
        {
            // Each argument becomes its ToString text before formatting, whereas Android hands the
            // objects themselves to Java's String.format, where their types matter.
            var args = new object[formatArgs?.Length ?? 0];
            for (int i = 0; i < args.Length; i++)
                args[i] = formatArgs[i]?.ToString();
            return JavaFormat(GetString(id), args);
        }

        public virtual string[] GetStringArray(int id) => Value<string[]>(id, "Array");

        public virtual bool GetBoolean(int id) => Value<bool>(id, "Boolean");

        public virtual int GetInteger(int id) => Value<int>(id, "Integer");

        /// <summary>A dimension in pixels (dimensions are stored in pixels for this display).</summary>
        public virtual float GetDimension(int id) => Value<float>(id, "Dimension");

        public virtual int GetDimensionPixelSize(int id)
        {
            var pixels = GetDimension(id);
            var size = (int)(pixels + (pixels >= 0 ? 0.5f : -0.5f));
            return size != 0 ? size : pixels == 0 ? 0 : pixels > 0 ? 1 : -1;
        }

        public virtual int GetDimensionPixelOffset(int id) => (int)GetDimension(id);

        public virtual Android.Graphics.Color GetColor(int id)
        {
            if (ResourceTable.TryGetValue(id, out var value))
            {
                if (value is int argb)
                    return new Android.Graphics.Color(argb);
                if (value is Android.Graphics.Color color)
                    return color;
                if (value is ColorStateList list)
                    return new Android.Graphics.Color(list.DefaultColor);
            }
            throw NotFound(id, "Color");
        }

        /// <summary>A drawable resource, or a color resource as a ColorDrawable.</summary>
        public virtual Android.Graphics.Drawables.Drawable GetDrawable(int id)
        {
            if (ResourceTable.TryGetValue(id, out var value))
            {
                if (value is Android.Graphics.Drawables.Drawable drawable)
                    return drawable;
                if (value is int argb)
                    return new Android.Graphics.Drawables.ColorDrawable(new Android.Graphics.Color(argb));
                if (value is ResourceFile file)
                    return DrawableFromFile(file.Path);
            }
            throw NotFound(id, "Drawable");
        }

        /// <summary>An image file as a BitmapDrawable (its size read from the header); an XML drawable
        /// as the colour of its shape's solid fill (transparent when it has none).</summary>
        static Android.Graphics.Drawables.Drawable DrawableFromFile(string path)
        {
            if (!path.EndsWith(".xml", StringComparison.OrdinalIgnoreCase))
                return new Android.Graphics.Drawables.BitmapDrawable(Android.Graphics.BitmapFactory.DecodeFile(path));
            int argb = 0;
            try
            {
                var solid = System.Xml.Linq.XDocument.Load(path).Descendants("solid").FirstOrDefault();
                var color = (string)solid?.Attribute(System.Xml.Linq.XName.Get("color", ResourceTable.AndroidNamespace));
                if (color != null && !ResourceValues.TryParseColor(color, out argb))
                {
                    int colorId = ResourceTable.ResolveReference(color);
                    argb = colorId != 0 && ResourceTable.TryGetValue(colorId, out var value) && value is int c ? c : 0;
                }
            }
            catch (System.Xml.XmlException)
            {
            }
            return new Android.Graphics.Drawables.ColorDrawable(new Android.Graphics.Color(argb));
        }

        public virtual ColorStateList GetColorStateList(int id)
        {
            if (ResourceTable.TryGetValue(id, out var value))
            {
                if (value is ColorStateList list)
                    return list;
                if (value is int color)
                    return ColorStateList.ValueOf(color);
            }
            throw NotFound(id, "Color");
        }

        /// <summary>Formats with Java's %s/%d/%1$s placeholders.</summary>
        internal static string JavaFormat(string format, object[] args)
        {
            var builder = new System.Text.StringBuilder();
            int next = 0;
            for (int i = 0; i < format.Length; i++)
            {
                var c = format[i];
                if (c != '%' || i + 1 >= format.Length)
                {
                    builder.Append(c);
                    continue;
                }
                if (format[i + 1] == '%')
                {
                    builder.Append('%');
                    i++;
                    continue;
                }
                int j = i + 1;
                int index = -1;
                int start = j;
                while (j < format.Length && char.IsDigit(format[j]))
                    j++;
                if (j < format.Length && format[j] == '$' && j > start)
                {
                    index = int.Parse(format.Substring(start, j - start), CultureInfo.InvariantCulture) - 1;
                    j++;
                }
                else
                    j = start;
                // Flags, width, precision and the conversion letter are skipped, so each argument
                // goes in as its invariant text: %x gives no hex and %.2f no rounding, unlike
                // Java's String.format.
                while (j < format.Length && !char.IsLetter(format[j]))
                    j++;
                if (j >= format.Length)
                {
                    builder.Append(format, i, format.Length - i);
                    break;
                }
                var argIndex = index >= 0 ? index : next++;
                // A placeholder with no matching argument prints null here, where Java's
                // String.format throws MissingFormatArgumentException.
                builder.Append(argIndex < args.Length ? Convert.ToString(args[argIndex], CultureInfo.InvariantCulture) : "null");
                i = j;
            }
            return builder.ToString();
        }

        [Register("android/content/res/Resources$NotFoundException", DoNotGenerateAcw = true)]
        public class NotFoundException : Java.Lang.RuntimeException
        {
            public NotFoundException() { }
            public NotFoundException(string name) : base(name) { }
            protected NotFoundException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        }
    }
}

// Part of the Android.Content.Res stand-in (no Android counterpart): reads the app's resource
// values as aapt would compile them: Resources/values/*.xml (string, color, dimen, bool, integer,
// string-array, integer-array, array, item; a values drawable is a color drawable) under the ids
// of the app's Resource class, and the files of drawable*/mipmap*/raw* folders (kept as
// ResourceFile). Dimensions are stored in pixels of this host's display; colors as ARGB ints;
// references (@string/x, @color/x) are followed.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Android.Util;

namespace Android.Content.Res
{
    /// <summary>A resource that is a file (an image, an XML drawable, a raw file).</summary>
    sealed class ResourceFile
    {
        public ResourceFile(string path)
        {
            Path = path;
        }

        public string Path { get; }
    }

    static class ResourceValues
    {
        sealed class Pending
        {
            public int Id;
            public string Type;
            public XElement Element;
        }

        internal static Dictionary<int, object> Load()
        {
            var result = new Dictionary<int, object>();
            var root = AppFiles.ResourcesFolder;
            if (!Directory.Exists(root))
                return result;

            var pending = new List<Pending>();
            // Only the unqualified values folder is read, so values-fr, values-land and other
            // qualified folders are ignored, whereas Android picks among them by the device
            // configuration.
            var valuesFolder = Path.Combine(root, "values");
            if (Directory.Exists(valuesFolder))
            {
                foreach (var file in Directory.GetFiles(valuesFolder, "*.xml").OrderBy(f => f, StringComparer.Ordinal))
                {
                    XDocument doc;
                    try { doc = XDocument.Load(file, LoadOptions.PreserveWhitespace); }
                    catch (System.Xml.XmlException e) { throw new Resources.NotFoundException("Cannot read " + file + ": " + e.Message); }
                    foreach (var element in doc.Root.Elements())
                    {
                        var type = element.Name.LocalName;
                        if (type == "item")
                            type = (string)element.Attribute("type") ?? "";
                        if (type == "string-array" || type == "integer-array")
                            type = "array";
                        var name = (string)element.Attribute("name");
                        if (name == null || type == "id" || type == "style" || type == "declare-styleable" || type == "attr")
                            continue;
                        int id = ResourceTable.GetIdentifier(name, type, null);
                        if (id != 0)
                            pending.Add(new Pending { Id = id, Type = element.Name.LocalName == "item" ? type : element.Name.LocalName, Element = element });
                    }
                }
            }

            // Plain values first, then the ones that refer to others (references resolve in rounds).
            var metrics = DisplayMetrics.ForHost();
            for (int round = 0; round < 4 && pending.Count > 0; round++)
            {
                var next = new List<Pending>();
                foreach (var item in pending)
                {
                    var value = Parse(item.Type, item.Element, metrics, result);
                    if (value != null)
                        result[item.Id] = value;
                    else
                        next.Add(item);
                }
                pending = next;
            }

            foreach (var dir in Directory.GetDirectories(root))
            {
                var folderName = Path.GetFileName(dir);
                var type = folderName.Split('-')[0];
                if (type != "drawable" && type != "mipmap" && type != "raw")
                    continue;
                foreach (var file in Directory.GetFiles(dir))
                {
                    var fileName = Path.GetFileName(file);
                    var dot = fileName.IndexOf('.');
                    var name = dot < 0 ? fileName : fileName.Substring(0, dot);
                    int id = ResourceTable.GetIdentifier(name, type, null);
                    // Qualified folders such as drawable-hdpi are read too, but the unqualified
                    // folder's file wins, and otherwise the first folder listed wins, whereas
                    // Android picks the folder that best matches the screen density and
                    // configuration.
                    if (id != 0 && (!result.ContainsKey(id) || folderName == type))
                        result[id] = new ResourceFile(file);
                }
            }
            return result;
        }

        /// <summary>The value of one element, or null while it refers to a value not read yet.</summary>
        static object Parse(string type, XElement element, DisplayMetrics metrics, Dictionary<int, object> known)
        {
            switch (type)
            {
                case "string":
                    {
                        var raw = element.Value.Trim();
                        return raw.StartsWith("@", StringComparison.Ordinal) ? Reference(raw, known, v => v as string) : StringValue(element);
                    }
                case "color":
                case "drawable":
                    {
                        var raw = element.Value.Trim();
                        if (raw.StartsWith("@", StringComparison.Ordinal))
                            return Reference(raw, known, v => v is int ? v : null);
                        // A malformed color gives 0 (transparent black) here, whereas aapt fails
                        // the build, and a malformed integer or dimension likewise gives 0 below.
                        return TryParseColor(raw, out var argb) ? (object)argb : 0;
                    }
                case "dimen":
                    {
                        var raw = element.Value.Trim();
                        if (raw.StartsWith("@", StringComparison.Ordinal))
                            return Reference(raw, known, v => v is float ? v : null);
                        return ParseDimension(raw, metrics) ?? 0f;
                    }
                case "bool":
                    {
                        var raw = element.Value.Trim();
                        if (raw.StartsWith("@", StringComparison.Ordinal))
                            return Reference(raw, known, v => v is bool ? v : null);
                        return string.Equals(raw, "true", StringComparison.OrdinalIgnoreCase);
                    }
                case "integer":
                    {
                        var raw = element.Value.Trim();
                        if (raw.StartsWith("@", StringComparison.Ordinal))
                            return Reference(raw, known, v => v is int ? v : null);
                        return int.TryParse(raw, NumberStyles.Integer, CultureInfo.InvariantCulture, out var number) ? number : 0;
                    }
                case "integer-array":
                    // Items are parsed as plain numbers only, so an @integer reference, which aapt
                    // follows, becomes 0.
                    return element.Elements("item").Select(i => int.TryParse(i.Value.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out var n) ? n : 0).ToArray();
                case "string-array":
                case "array":
                    {
                        var items = new List<string>();
                        foreach (var item in element.Elements("item"))
                        {
                            var raw = item.Value.Trim();
                            if (raw.StartsWith("@", StringComparison.Ordinal))
                            {
                                var referenced = Reference(raw, known, v => v);
                                if (referenced == null)
                                    return null;
                                items.Add(referenced as string ?? Convert.ToString(referenced, CultureInfo.InvariantCulture));
                            }
                            else
                                items.Add(StringValue(item));
                        }
                        return items.ToArray();
                    }
                default:
                    // Plurals and any other type are kept as the element's trimmed text, whereas
                    // Android picks one quantity item for a count.
                    return element.Value.Trim();
            }
        }

        /// <summary>The value a "@type/name" reference names, once it is known; null otherwise (also
        /// for text that is not a reference).</summary>
        static object Reference(string raw, Dictionary<int, object> known, Func<object, object> accept)
        {
            if (!raw.StartsWith("@", StringComparison.Ordinal))
                return null;
            int id = ResourceTable.ResolveReference(raw);
            return id != 0 && known.TryGetValue(id, out var value) ? accept(value) : null;
        }

        /// <summary>A string resource as aapt reads it: markup dropped, whitespace outside quotes
        /// collapsed, double quotes removed, backslash escapes applied.</summary>
        internal static string StringValue(XElement element)
        {
            // Markup such as <b> is dropped along with its styling, whereas on Android GetText
            // keeps it as spans and only GetString returns the plain text.
            var raw = string.Concat(element.DescendantNodes().OfType<XText>().Select(t => t.Value));
            var builder = new StringBuilder();
            bool quoted = false, lastSpace = false;
            for (int i = 0; i < raw.Length; i++)
            {
                var c = raw[i];
                if (c == '\\' && i + 1 < raw.Length)
                {
                    var e = raw[++i];
                    builder.Append(e == 'n' ? '\n' : e == 't' ? '\t' : e == 'u' && i + 4 < raw.Length
                        ? (char)int.Parse(raw.Substring(i + 1, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture)
                        : e);
                    if (e == 'u' && i + 4 < raw.Length)
                        i += 4;
                    lastSpace = false;
                    continue;
                }
                if (c == '"')
                {
                    quoted = !quoted;
                    continue;
                }
                if (!quoted && char.IsWhiteSpace(c))
                {
                    if (!lastSpace)
                        builder.Append(' ');
                    lastSpace = true;
                    continue;
                }
                builder.Append(c);
                lastSpace = false;
            }
            return quoted ? builder.ToString() : builder.ToString().Trim();
        }

        /// <summary>"#RGB", "#ARGB", "#RRGGBB" or "#AARRGGBB".</summary>
        internal static bool TryParseColor(string raw, out int argb)
        {
            argb = 0;
            if (raw == null || !raw.StartsWith("#", StringComparison.Ordinal))
                return false;
            var digits = raw.Substring(1);
            if (digits.Length == 3 || digits.Length == 4)
            {
                var expanded = new StringBuilder();
                foreach (var d in digits)
                    expanded.Append(d).Append(d);
                digits = expanded.ToString();
            }
            if (digits.Length == 6)
                digits = "FF" + digits;
            if (digits.Length != 8 || !uint.TryParse(digits, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var value))
                return false;
            argb = unchecked((int)value);
            return true;
        }

        /// <summary>"12dp", "12dip", "12sp", "12px", "12pt", "12in", "12mm" in pixels of the display; null if not a dimension.</summary>
        internal static float? ParseDimension(string raw, DisplayMetrics metrics)
        {
            if (string.IsNullOrEmpty(raw))
                return null;
            int unit = 0;
            while (unit < raw.Length && (char.IsDigit(raw[unit]) || raw[unit] == '.' || raw[unit] == '-'))
                unit++;
            if (!float.TryParse(raw.Substring(0, unit), NumberStyles.Float, CultureInfo.InvariantCulture, out var number))
                return null;
            switch (raw.Substring(unit).Trim())
            {
                case "dp":
                // The pixel value is fixed once at load with the host metrics, whereas Android
                // stores the unit and converts with the display metrics current at lookup.
                case "dip": return number * metrics.Density;
                case "sp": return number * metrics.ScaledDensity;
                case "pt": return number * metrics.Xdpi / 72f;
                case "in": return number * metrics.Xdpi;
                case "mm": return number * metrics.Xdpi / 25.4f;
                case "px":
                case "": return number;
                default: return null;
            }
        }
    }
}

// Part of the Android.Util stand-in (Android's XmlBlock.Parser): the attributes of one element of
// a layout (or menu, or preference screen) file, in document order, with their namespaces. The
// android namespace matches names loosely (Mono.Android's PascalCase attribute names, e.g.
// "LayoutWidth" for layout_width); res-auto also matches the old "apk/res/PACKAGE" namespaces.
// Enum-valued framework attributes (visibility, orientation, typeface) answer their int values.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Linq;
using Android.Content.Res;

namespace Android.Util
{
    sealed class XmlAttributeSet : Java.Lang.Object, IAttributeSet
    {
        readonly List<XAttribute> attributes = new List<XAttribute>();

        public XmlAttributeSet(XElement element)
        {
            Element = element;
            foreach (var attribute in element.Attributes())
                if (!attribute.IsNamespaceDeclaration)
                    attributes.Add(attribute);
        }

        /// <summary>The element the attributes belong to.</summary>
        internal XElement Element { get; }

        public int AttributeCount => attributes.Count;

        public string GetAttributeName(int index) => attributes[index].Name.LocalName;

        public string GetAttributeValue(int index) => attributes[index].Value;

        /// <summary>The namespace of attribute index ("" for none).</summary>
        internal string GetAttributeNamespace(int index) => attributes[index].Name.NamespaceName;

        static string Normalize(string ns)
        {
            if (string.IsNullOrEmpty(ns))
                return "";
            if (ns.StartsWith("http://schemas.android.com/apk/res/", StringComparison.Ordinal) && ns != ResourceTable.AndroidNamespace)
                return ResourceTable.AutoNamespace;
            return ns;
        }

        static string Loose(string name) => name.Replace("_", string.Empty).ToLowerInvariant();

        public string GetAttributeValue(string namespaceURI, string name)
        {
            var ns = Normalize(namespaceURI);
            foreach (var attribute in attributes)
                if (attribute.Name.LocalName == name && Normalize(attribute.Name.NamespaceName) == ns)
                    return attribute.Value;
            if (ns == ResourceTable.AndroidNamespace)
            {
                var loose = Loose(name);
                foreach (var attribute in attributes)
                    if (Normalize(attribute.Name.NamespaceName) == ns && Loose(attribute.Name.LocalName) == loose)
                        return attribute.Value;
            }
            return null;
        }

        /// <summary>The framework attribute's value (android namespace), or null.</summary>
        internal string Android(string name) => GetAttributeValue(ResourceTable.AndroidNamespace, name);

        static readonly Dictionary<string, Dictionary<string, int>> enums = new Dictionary<string, Dictionary<string, int>>
        {
            { "visibility", new Dictionary<string, int> { { "visible", 0 }, { "invisible", 4 }, { "gone", 8 } } },
            { "orientation", new Dictionary<string, int> { { "horizontal", 0 }, { "vertical", 1 } } },
            { "typeface", new Dictionary<string, int> { { "normal", 0 }, { "sans", 1 }, { "serif", 2 }, { "monospace", 3 } } },
        };

        public int GetAttributeIntValue(string namespaceURI, string attribute, int defaultValue)
        {
            var raw = GetAttributeValue(namespaceURI, attribute);
            if (raw == null)
                return defaultValue;
            if (raw.StartsWith("0x", StringComparison.OrdinalIgnoreCase) &&
                int.TryParse(raw.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var hex))
                return hex;
            if (int.TryParse(raw, NumberStyles.Integer, CultureInfo.InvariantCulture, out var value))
                return value;
            // Only these three attributes' names convert; any other symbolic value, such as a flag
            // name, gives defaultValue, where Android reads the number compiled for it.
            if (enums.TryGetValue(attribute, out var names) && names.TryGetValue(raw, out var enumValue))
                return enumValue;
            if (raw.StartsWith("#", StringComparison.Ordinal) && ResourceValues.TryParseColor(raw, out var argb))
                return argb;
            return defaultValue;
        }

        public bool GetAttributeBooleanValue(string namespaceURI, string attribute, bool defaultValue)
        {
            var raw = GetAttributeValue(namespaceURI, attribute);
            // Only "true" in any case reads true, so "1" reads false; Android's parser gives a
            // nonzero int true and any non-int value defaultValue.
            return raw == null ? defaultValue : string.Equals(raw, "true", StringComparison.OrdinalIgnoreCase);
        }

        public int GetAttributeResourceValue(string namespaceURI, string attribute, int defaultValue)
        {
            var id = ResourceTable.ResolveReference(GetAttributeValue(namespaceURI, attribute));
            return id != 0 ? id : defaultValue;
        }

        public override string ToString() => "Binary XML file: <" + Element.Name.LocalName + ">";
    }
}

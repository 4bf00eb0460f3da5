// Stand-in for Mono.Android's Android.Util.IAttributeSet: the attributes of a view in a layout, as
// written in the XML (namespace, name, text value). The layout inflater hands out XmlAttributeSet.
using Android.Runtime;

namespace Android.Util
{
    [Register("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
    public interface IAttributeSet : IJavaObject
    {
        int AttributeCount { get; }

        string GetAttributeName(int index);

        string GetAttributeValue(int index);

        /// <summary>The value of the named attribute, or null if the element does not have it.</summary>
        string GetAttributeValue(string namespaceURI, string name);

        int GetAttributeIntValue(string namespaceURI, string attribute, int defaultValue);

        bool GetAttributeBooleanValue(string namespaceURI, string attribute, bool defaultValue);

        /// <summary>The id a "@type/name" value names, or defaultValue.</summary>
        int GetAttributeResourceValue(string namespaceURI, string attribute, int defaultValue);
    }
}

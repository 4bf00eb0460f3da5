// Part of the Android.Preferences stand-in (Android's PreferenceInflater): builds a preference
// screen from the app's XML resource (Resources/xml/NAME.xml, the name found from the id through
// the Resource classes). Each element names its class as a layout's do: a framework preference by
// its short name ("CheckBoxPreference"), an app's by its Java or .NET name; it is made with its
// (Context, IAttributeSet) constructor, reads its own attributes (key, title, summary, layout,
// defaultValue...) and is added to the group its element is in.
using System;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Util;
using Android.Views;

namespace Android.Preferences
{
    static class PreferenceInflater
    {
        internal static PreferenceScreen Inflate(Context context, int resId)
        {
            var entry = ResourceTable.GetEntry(resId);
            if (entry == null || entry.Type != "xml")
                throw new Resources.NotFoundException("Resource ID #0x" + resId.ToString("x") + " is not an XML resource");
            var path = AppFiles.FindResourceFile("xml", entry.Name)
                ?? throw new Resources.NotFoundException("xml/" + entry.Name + ": no such file in " + AppFiles.ResourcesFolder);
            var root = XDocument.Load(path).Root;
            var screen = Create(context, root) as PreferenceScreen
                ?? throw new InflateException(path + ": the root element must be a PreferenceScreen");
            AddChildren(context, root, screen);
            return screen;
        }

        static void AddChildren(Context context, XElement element, PreferenceGroup group)
        {
            foreach (var child in element.Elements())
            {
                var preference = Create(context, child);
                group.AddPreference(preference);
                if (preference is PreferenceGroup childGroup)
                    AddChildren(context, child, childGroup);
            }
        }

        static Preference Create(Context context, XElement element)
        {
            var name = element.Name.LocalName;
            var type = ViewClasses.Find(name.IndexOf('.') < 0 ? "android.preference." + name : name);
            if (type == null || !typeof(Preference).IsAssignableFrom(type))
                throw new InflateException("Binary XML file: <" + name + ">: no preference class of that name");
            var constructor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                new[] { typeof(Context), typeof(IAttributeSet) }, null)
                ?? throw new InflateException("Binary XML file: <" + name + ">: " + type.FullName + " has no (Context, IAttributeSet) constructor");
            try
            {
                return (Preference)constructor.Invoke(new object[] { context, new XmlAttributeSet(element) });
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }
}

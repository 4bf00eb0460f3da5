// Part of the Android.Content.Res stand-in (no Android counterpart): resource ids and values. Ids
// come from the generated Resource classes (the app's, found among the loaded assemblies, and
// Android.Resource for the "android" package); values (strings, colors, dimensions, booleans...)
// are filled in by the runtime from the app's resource files.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Content.Res
{
    static class ResourceTable
    {
        static readonly Dictionary<int, object> values = new Dictionary<int, object>();
        static Type appResourceClass;
        static bool searched;

        /// <summary>Resource types as written in XML and GetIdentifier, and their Resource nested classes.</summary>
        static readonly Dictionary<string, string> nestedClassOfType = new Dictionary<string, string>
        {
            { "anim", "Animation" }, { "animator", "Animator" }, { "array", "Array" }, { "attr", "Attribute" },
            { "bool", "Boolean" }, { "color", "Color" }, { "dimen", "Dimension" }, { "drawable", "Drawable" },
            { "id", "Id" }, { "integer", "Integer" }, { "layout", "Layout" }, { "menu", "Menu" },
            { "mipmap", "Mipmap" }, { "plurals", "Plurals" }, { "raw", "Raw" }, { "string", "String" },
            { "style", "Style" }, { "styleable", "Styleable" }, { "xml", "Xml" },
        };

        /// <summary>The app's generated Resource class (the one with the most layouts among the loaded assemblies).</summary>
        internal static Type AppResourceClass
        {
            get
            {
                lock (values)
                {
                    if (appResourceClass == null && !searched)
                    {
                        searched = true;
                        appResourceClass = FindAppResourceClass();
                    }
                    return appResourceClass;
                }
            }
            set
            {
                lock (values)
                    appResourceClass = value;
            }
        }

        static Type FindAppResourceClass()
        {
            var self = typeof(ResourceTable).Assembly;
            Type best = null;
            int bestCount = 0;
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (assembly == self || assembly.IsDynamic || !assembly.GetReferencedAssemblies().Any(r => r.Name == self.GetName().Name))
                    continue;
                Type[] types;
                try { types = assembly.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                foreach (var type in types.Where(t => t.Name == "Resource" && !t.IsNested))
                {
                    var layout = type.GetNestedType("Layout");
                    int count = layout == null ? 0 : layout.GetFields(BindingFlags.Public | BindingFlags.Static).Length;
                    if (count > bestCount)
                    {
                        best = type;
                        bestCount = count;
                    }
                }
            }
            return best;
        }

        static Type ClassFor(string package)
        {
            return package == "android" ? typeof(Android.Resource) : AppResourceClass;
        }

        /// <summary>The id of a resource by name and type ("id", "string", ...), or 0 if there is none.</summary>
        internal static int GetIdentifier(string name, string defType, string defPackage)
        {
            if (string.IsNullOrEmpty(name))
                return 0;
            // Accepts "package:type/name" and "type/name" too.
            string package = defPackage, type = defType;
            int colon = name.IndexOf(':');
            if (colon >= 0)
            {
                package = name.Substring(0, colon);
                name = name.Substring(colon + 1);
            }
            int slash = name.IndexOf('/');
            if (slash >= 0)
            {
                type = name.Substring(0, slash);
                name = name.Substring(slash + 1);
            }
            if (type == null || !nestedClassOfType.TryGetValue(type, out var nestedName))
                return 0;
            var nested = ClassFor(package)?.GetNestedType(nestedName);
            var field = nested?.GetField(name, BindingFlags.Public | BindingFlags.Static);
            if (field == null && nested != null && package == "android")
            {
                // The framework's ids are bound with PascalCase names ("fade_in" is FadeIn).
                var wanted = name.Replace("_", string.Empty);
                field = nested.GetFields(BindingFlags.Public | BindingFlags.Static)
                    .FirstOrDefault(f => string.Equals(f.Name, wanted, StringComparison.OrdinalIgnoreCase));
            }
            return field != null && field.FieldType == typeof(int) ? (int)field.GetValue(null) : 0;
        }

        /// <summary>"package:type/name" of an id, or null if no Resource class defines it.</summary>
        internal static string GetName(int id)
        {
            foreach (var candidate in new[] { AppResourceClass, typeof(Android.Resource) })
            {
                if (candidate == null)
                    continue;
                foreach (var entry in nestedClassOfType)
                {
                    if (entry.Key == "styleable")
                        continue;
                    var nested = candidate.GetNestedType(entry.Value);
                    var field = nested?.GetFields(BindingFlags.Public | BindingFlags.Static)
                        .FirstOrDefault(f => f.FieldType == typeof(int) && (int)f.GetValue(null) == id);
                    if (field != null)
                        return (candidate == typeof(Android.Resource) ? "android" : Android.App.Application.Context.PackageName) + ":" + entry.Key + "/" + field.Name;
                }
            }
            return null;
        }

        internal static void SetValue(int id, object value)
        {
            lock (values)
                values[id] = value;
        }

        internal static bool TryGetValue(int id, out object value)
        {
            lock (values)
                return values.TryGetValue(id, out value);
        }
    }
}

// Part of the Android.Content.Res stand-in (no Android counterpart): resource ids and values. Ids
// come from the generated Resource classes (the app's, found among the loaded assemblies or set by
// the runtime, and Android.Resource for the "android" package); values (strings, colors,
// dimensions, arrays, drawable files...) are read from the app's resource files on first use
// (ResourceValues), and SetValue may add more.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Content.Res
{
    static class ResourceTable
    {
        internal const string AndroidNamespace = "http://schemas.android.com/apk/res/android";
        internal const string AutoNamespace = "http://schemas.android.com/apk/res-auto";

        static readonly object gate = new object();
        static readonly Dictionary<int, object> values = new Dictionary<int, object>();
        static Type appResourceClass;
        static bool searched;
        static bool valuesLoaded;
        static Dictionary<int, Entry> byId;
        static Dictionary<string, int> appByName;
        static Dictionary<string, int> appByNameIgnoreCase;
        static Dictionary<string, int> androidByName;
        static int nextGeneratedId = 0x7f3f0000;

        /// <summary>A resource's package ("android" or null for the app), type ("id", "string"...) and name.</summary>
        internal sealed class Entry
        {
            public bool IsAndroid;
            public string Type;
            public string Name;
        }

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
                lock (gate)
                {
                    if (appResourceClass == null && !searched)
                    {
                        // Not found yet: the app's assembly may not be loaded; look again next time.
                        appResourceClass = FindAppResourceClass();
                        searched = appResourceClass != null;
                        if (searched)
                            byId = null;
                    }
                    return appResourceClass;
                }
            }
            set
            {
                lock (gate)
                {
                    appResourceClass = value;
                    searched = value != null;
                    byId = null;
                    valuesLoaded = false;
                }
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

        /// <summary>Builds the id and name indexes from the Resource classes (once, or again after the app class changed).</summary>
        static void EnsureIndex()
        {
            var app = AppResourceClass;
            lock (gate)
            {
                if (byId != null)
                    return;
                var ids = new Dictionary<int, Entry>();
                var appNames = new Dictionary<string, int>(StringComparer.Ordinal);
                var appNamesIgnoreCase = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
                var androidNames = new Dictionary<string, int>(StringComparer.Ordinal);
                foreach (var candidate in new[] { typeof(Android.Resource), app })
                {
                    if (candidate == null)
                        continue;
                    bool isAndroid = candidate == typeof(Android.Resource);
                    foreach (var entry in nestedClassOfType)
                    {
                        if (entry.Key == "styleable")
                            continue;
                        var nested = candidate.GetNestedType(entry.Value);
                        if (nested == null)
                            continue;
                        foreach (var field in nested.GetFields(BindingFlags.Public | BindingFlags.Static))
                        {
                            if (field.FieldType != typeof(int))
                                continue;
                            int id = (int)field.GetValue(null);
                            if (!ids.ContainsKey(id) || !isAndroid)
                                ids[id] = new Entry { IsAndroid = isAndroid, Type = entry.Key, Name = field.Name };
                            if (isAndroid)
                                androidNames[entry.Key + "/" + AndroidKey(field.Name)] = id;
                            else
                            {
                                appNames[entry.Key + "/" + field.Name] = id;
                                if (!appNamesIgnoreCase.ContainsKey(entry.Key + "/" + field.Name))
                                    appNamesIgnoreCase[entry.Key + "/" + field.Name] = id;
                            }
                        }
                    }
                }
                appByName = appNames;
                appByNameIgnoreCase = appNamesIgnoreCase;
                androidByName = androidNames;
                byId = ids;
            }
        }

        /// <summary>The framework's ids are bound with PascalCase names ("fade_in" is FadeIn).</summary>
        static string AndroidKey(string name) => name.Replace("_", string.Empty).ToLowerInvariant();

        /// <summary>The id of a resource by name and type ("id", "string", ...), or 0 if there is none.
        /// Accepts "package:type/name" and "type/name" too; names with dots (styles) match underscores.</summary>
        internal static int GetIdentifier(string name, string defType, string defPackage)
        {
            if (string.IsNullOrEmpty(name))
                return 0;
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
            if (type == null || !nestedClassOfType.ContainsKey(type))
                return 0;
            name = name.Replace('.', '_');
            EnsureIndex();
            lock (gate)
            {
                if (package == "android")
                    return androidByName.TryGetValue(type + "/" + AndroidKey(name), out var androidId) ? androidId : 0;
                if (appByName.TryGetValue(type + "/" + name, out var id))
                    return id;
                return appByNameIgnoreCase.TryGetValue(type + "/" + name, out id) ? id : 0;
            }
        }

        /// <summary>The id a layout's "@+id/name" gives: the Resource.Id constant, or a new id kept
        /// under that name for this process when the Resource class has none (as aapt would make).</summary>
        internal static int GetOrCreateId(string name)
        {
            int id = GetIdentifier(name, "id", null);
            if (id != 0)
                return id;
            lock (gate)
            {
                if (appByName.TryGetValue("id/" + name, out id))
                    return id;
                id = nextGeneratedId++;
                appByName["id/" + name] = id;
                appByNameIgnoreCase["id/" + name] = id;
                byId[id] = new Entry { IsAndroid = false, Type = "id", Name = name };
                return id;
            }
        }

        /// <summary>The id a reference in a layout or values file names: "@string/x", "@+id/x",
        /// "@android:id/x", "@*android:..."; 0 if it is not a reference or names nothing.</summary>
        internal static int ResolveReference(string raw)
        {
            if (string.IsNullOrEmpty(raw) || raw[0] != '@')
                return 0;
            var text = raw.Substring(1).TrimStart('*');
            bool create = text.StartsWith("+", StringComparison.Ordinal);
            text = text.TrimStart('+');
            if (create && text.StartsWith("id/", StringComparison.Ordinal))
                return GetOrCreateId(text.Substring(3));
            return GetIdentifier(text, null, null);
        }

        internal static Entry GetEntry(int id)
        {
            EnsureIndex();
            lock (gate)
                return byId.TryGetValue(id, out var entry) ? entry : null;
        }

        /// <summary>"package:type/name" of an id, or null if no Resource class defines it.</summary>
        internal static string GetName(int id)
        {
            var entry = GetEntry(id);
            if (entry == null)
                return null;
            return (entry.IsAndroid ? "android" : Android.App.Application.Context.PackageName) + ":" + entry.Type + "/" + entry.Name;
        }

        internal static void SetValue(int id, object value)
        {
            EnsureValues();
            lock (gate)
                values[id] = value;
        }

        internal static bool TryGetValue(int id, out object value)
        {
            EnsureValues();
            lock (gate)
                return values.TryGetValue(id, out value);
        }

        /// <summary>Reads the app's values and resource files, once.</summary>
        static void EnsureValues()
        {
            if (AppResourceClass == null)
                return;
            lock (gate)
            {
                if (valuesLoaded)
                    return;
                valuesLoaded = true;
            }
            var loaded = ResourceValues.Load();
            lock (gate)
            {
                foreach (var entry in loaded)
                    if (!values.ContainsKey(entry.Key))
                        values[entry.Key] = entry.Value;
            }
        }
    }
}

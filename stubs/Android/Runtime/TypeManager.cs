// Stand-in for Mono.Android's Android.Runtime.TypeManager (the map from Java class names to the
// managed types that bind them, filled by each binding's __TypeRegistrations) and
// ResourceIdManager (copies the app's resource ids into the libraries' Resource classes once).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Runtime
{
    public static class TypeManager
    {
        static readonly Dictionary<string, List<Converter<string, Type>>> packageLookups = new Dictionary<string, List<Converter<string, Type>>>();

        /// <summary>Registers, for each Java package (slash form), the lookup that maps its class names to managed types.</summary>
        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
            if (packages == null || lookups == null || packages.Length != lookups.Length)
                throw new ArgumentException("packages and lookups must have the same length");
            lock (packageLookups)
            {
                for (int i = 0; i < packages.Length; i++)
                {
                    List<Converter<string, Type>> list;
                    if (!packageLookups.TryGetValue(packages[i], out list))
                        packageLookups[packages[i]] = list = new List<Converter<string, Type>>();
                    list.Add(lookups[i]);
                }
            }
        }

        /// <summary>Finds "javaType:ManagedType" in a mapping table and answers the managed type name, or null.</summary>
        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            if (mappings == null || javaType == null)
                return null;
            string prefix = javaType + ":";
            string entry = mappings.FirstOrDefault(m => m != null && m.StartsWith(prefix, StringComparison.Ordinal));
            return entry?.Substring(prefix.Length);
        }
    }

    public static class ResourceIdManager
    {
        static int done;

        /// <summary>Runs the app's Resource.UpdateIdValues() once: the generated Resource class of
        /// a loaded assembly that builds on these stand-ins.</summary>
        public static void UpdateIdValues()
        {
            if (System.Threading.Interlocked.Exchange(ref done, 1) == 1)
                return;
            string self = typeof(ResourceIdManager).Assembly.GetName().Name;
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (assembly.IsDynamic || !assembly.GetReferencedAssemblies().Any(r => r.Name == self))
                    continue;
                Type[] types;
                try { types = assembly.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                foreach (Type type in types.Where(t => t.Name == "Resource" && !t.IsNested))
                    type.GetMethod("UpdateIdValues", BindingFlags.Public | BindingFlags.Static, null, Type.EmptyTypes, null)?.Invoke(null, null);
            }
        }
    }
}

// Part of the Android.Views stand-in (Android's class loader, as the layout inflater uses it): the
// classes a layout tag can name. Every non-abstract View class of the stand-ins and of the app's
// assemblies (those that reference the stand-ins) is known by its Java name ([Register], with "/"
// or "."), by its .NET full name, and the framework's widgets also by their short name
// ("TextView"); names compare case-insensitively, as Xamarin lower-cases the Java packages it
// generates for app classes. The same index finds fragment classes for <fragment class=...>.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    static class ViewClasses
    {
        static readonly object gate = new object();
        static Dictionary<string, Type> byName;
        static int assemblyCount;

        static readonly string[] ShortNamePackages = { "android.widget.", "android.view.", "android.webkit.", "android.app." };

        /// <summary>The View (or other Java-bound) class of that name, or null.</summary>
        internal static Type Find(string name)
        {
            if (string.IsNullOrEmpty(name))
                return null;
            var index = Index();
            return index.TryGetValue(name.Replace('/', '.').Replace('+', '.'), out var type) ? type : null;
        }

        /// <summary>The assemblies whose classes layouts may name: the stand-ins' and those using them.</summary>
        static List<Assembly> Assemblies()
        {
            var self = typeof(ViewClasses).Assembly;
            var selfName = self.GetName().Name;
            var result = new List<Assembly> { self };
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (assembly != self && !assembly.IsDynamic && assembly.GetReferencedAssemblies().Any(r => r.Name == selfName))
                    result.Add(assembly);
            }
            return result;
        }

        static Dictionary<string, Type> Index()
        {
            var assemblies = Assemblies();
            lock (gate)
            {
                if (byName != null && assemblyCount == assemblies.Count)
                    return byName;
                var index = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
                foreach (var assembly in assemblies)
                {
                    Type[] types;
                    try { types = assembly.GetTypes(); }
                    catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                    foreach (var type in types)
                    {
                        if (type.IsAbstract || type.IsGenericTypeDefinition || !typeof(Java.Lang.Object).IsAssignableFrom(type))
                            continue;
                        var register = type.GetCustomAttribute<RegisterAttribute>(false);
                        if (register != null)
                        {
                            var javaName = register.Name.Replace('/', '.').Replace('$', '.');
                            Add(index, javaName, type);
                            foreach (var package in ShortNamePackages)
                                if (javaName.StartsWith(package, StringComparison.Ordinal) && javaName.IndexOf('.', package.Length) < 0)
                                    Add(index, javaName.Substring(package.Length), type);
                        }
                        Add(index, type.FullName.Replace('+', '.'), type);
                    }
                }
                byName = index;
                assemblyCount = assemblies.Count;
                return index;
            }
        }

        /// <summary>The first class to take a name keeps it (the stand-ins' come first).</summary>
        static void Add(Dictionary<string, Type> index, string name, Type type)
        {
            if (!index.ContainsKey(name))
                index[name] = type;
        }

        /// <summary>Makes the view with its (Context, IAttributeSet) constructor, else (Context).</summary>
        internal static View Create(Type type, Context context, IAttributeSet attrs)
        {
            if (!typeof(View).IsAssignableFrom(type))
                throw new InflateException(attrs + ": class " + type.FullName + " is not a View");
            var withAttrs = type.GetConstructor(new[] { typeof(Context), typeof(IAttributeSet) });
            var plain = withAttrs == null ? type.GetConstructor(new[] { typeof(Context) }) : null;
            if (withAttrs == null && plain == null)
                throw new InflateException(attrs + ": class " + type.FullName + " has no (Context, IAttributeSet) constructor");
            try
            {
                return (View)(withAttrs != null ? withAttrs.Invoke(new object[] { context, attrs }) : plain.Invoke(new object[] { context }));
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }
}

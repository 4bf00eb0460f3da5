// Stand-in for MvvmCross 3.x Cirrious.MvvmCross.Binding.Droid.Binders: creating a layout's views by
// their tag name. MvxViewTypeResolver finds the view class for a tag ("TextView" in Android.Views /
// Android.Widget / Android.Webkit, "Mvx.MvxListView" in Cirrious.MvvmCross.Binding.Droid.Views, a
// dotted Java name through the classes' [Register] names or their C# names) in the registered view
// assemblies (without a setup: the stand-ins' and the app's); MvxAndroidViewFactory constructs it
// with (Context, IAttributeSet), else (Context, IAttributeSet, 0).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Exceptions;
using Cirrious.CrossCore.Platform;

namespace Cirrious.MvvmCross.Binding.Droid.Binders
{
    public interface IMvxAndroidViewFactory
    {
        View CreateView(View parent, string name, Context context, IAttributeSet attrs);
    }

    public interface IMvxViewTypeResolver
    {
        Type Resolve(string tagName);
    }

    public class MvxViewTypeResolver : IMvxViewTypeResolver
    {
        private static readonly string[] DefaultNamespaces = { "Android.Views.", "Android.Widget.", "Android.Webkit." };

        private readonly List<Assembly> _assemblies;
        private readonly Dictionary<string, Type> _cache = new Dictionary<string, Type>();

        public MvxViewTypeResolver(IEnumerable<Assembly> assemblies)
        {
            _assemblies = assemblies.Distinct().ToList();
        }

        // The stand-ins' assembly and every assembly built against it.
        public static IEnumerable<Assembly> DefaultAssemblies()
        {
            var stubs = typeof(View).Assembly;
            var stubsName = stubs.GetName().Name;
            yield return stubs;
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (!assembly.IsDynamic && assembly.GetReferencedAssemblies().Any(reference => reference.Name == stubsName))
                    yield return assembly;
            }
        }

        public Type Resolve(string tagName)
        {
            if (tagName.StartsWith("Mvx.", StringComparison.Ordinal))
                tagName = "Cirrious.MvvmCross.Binding.Droid.Views." + tagName.Substring(4);
            lock (_cache)
            {
                Type type;
                if (!_cache.TryGetValue(tagName, out type))
                    _cache[tagName] = type = Find(tagName);
                return type;
            }
        }

        private Type Find(string tagName)
        {
            var views = _assemblies.SelectMany(SafeTypes).Where(t => typeof(View).IsAssignableFrom(t)).ToList();
            if (tagName.IndexOf('.') < 0)
                return DefaultNamespaces.Select(ns => views.FirstOrDefault(t => t.FullName == ns + tagName)).FirstOrDefault(t => t != null);

            var javaName = tagName.Replace('.', '/');
            return views.FirstOrDefault(t => t.FullName == tagName)
                ?? views.FirstOrDefault(t =>
                {
                    var register = t.GetCustomAttribute<RegisterAttribute>(false);
                    return register != null && (register.Name == tagName || register.Name == javaName);
                })
                ?? views.FirstOrDefault(t => string.Equals(t.FullName, tagName, StringComparison.OrdinalIgnoreCase));
        }

        private static IEnumerable<Type> SafeTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException exception)
            {
                return exception.Types.Where(t => t != null);
            }
        }
    }

    public class MvxAndroidViewFactory : IMvxAndroidViewFactory
    {
        public virtual View CreateView(View parent, string name, Context context, IAttributeSet attrs)
        {
            IMvxViewTypeResolver resolver;
            // Falling back to a built-in resolver over DefaultAssemblies when none is registered
            // is this stub's own. MvvmCross takes the resolver from the container that its setup
            // fills.
            if (!Mvx.TryResolve(out resolver))
                resolver = DefaultResolver;
            var type = resolver.Resolve(name);
            if (type == null)
            {
                MvxTrace.Warning("View type not found for tag {0}", name);
                return null;
            }
            try
            {
                if (type.GetConstructor(new[] { typeof(Context), typeof(IAttributeSet) }) != null)
                    return (View)Activator.CreateInstance(type, context, attrs);
                // The (Context, IAttributeSet, int) fallback is this stub's own. MvvmCross's view
                // factory uses only the two-argument constructor.
                if (type.GetConstructor(new[] { typeof(Context), typeof(IAttributeSet), typeof(int) }) != null)
                    return (View)Activator.CreateInstance(type, context, attrs, 0);
                MvxTrace.Error("View {0} has no (Context, IAttributeSet) constructor", type.FullName);
                return null;
            }
            catch (TargetInvocationException exception)
            {
                MvxTrace.Error("Failed to create view {0}: {1}", type.FullName, exception.InnerException.ToLongString());
                return null;
            }
        }

        private static MvxViewTypeResolver _defaultResolver;

        private static MvxViewTypeResolver DefaultResolver
        {
            get { return _defaultResolver ?? (_defaultResolver = new MvxViewTypeResolver(MvxViewTypeResolver.DefaultAssemblies())); }
        }
    }
}

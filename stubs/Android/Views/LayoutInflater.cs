// Stand-in for Mono.Android's Android.Views.LayoutInflater (with IFactory, IFactory2 and
// InflateException): builds views from the app's layout files (Resources/layout/NAME.axml, the
// name found from the id through the Resource classes). For each element the factories are asked
// first (Factory2, then Factory; a null answer leaves the element to the inflater), then the
// inflater creates the class the tag names (see ViewClasses) with its (Context, IAttributeSet)
// constructor; the constructors read their own attributes (id, text, visibility...), the parent
// makes the layout parameters. <include>, <merge>, <fragment>, <requestFocus> and <view class=>
// are handled as on Android.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    [Register("android/view/LayoutInflater", DoNotGenerateAcw = true)]
    public abstract class LayoutInflater : Java.Lang.Object
    {
        static readonly ConditionalWeakTable<Context, LayoutInflater> inflaters = new ConditionalWeakTable<Context, LayoutInflater>();
        static readonly Dictionary<int, XElement> layouts = new Dictionary<int, XElement>();

        IFactory factory;
        IFactory2 factory2;
        bool factorySet;

        protected LayoutInflater(Context context)
        {
            Context = context;
        }

        /// <summary>A copy of original for another context, with the same factories.</summary>
        protected LayoutInflater(LayoutInflater original, Context newContext)
        {
            Context = newContext;
            factory = original.factory;
            factory2 = original.factory2;
        }

        public virtual Context Context { get; }

        /// <summary>The factory asked for each view by its tag name. It may be set once; setting it
        /// on a clone that has its original's factory puts the new one first (as Android merges them).</summary>
        public IFactory Factory
        {
            get => factory;
            set
            {
                if (factorySet)
                    throw new Java.Lang.IllegalStateException("A factory has already been set on this LayoutInflater");
                if (value == null)
                    throw new ArgumentNullException(nameof(value), "Given factory can not be null");
                factorySet = true;
                factory = factory == null ? value : new FactoryMerger(value, null, factory, factory2);
            }
        }

        /// <summary>The factory asked first, with the parent view too.</summary>
        public IFactory2 Factory2
        {
            get => factory2;
            set
            {
                if (factorySet)
                    throw new Java.Lang.IllegalStateException("A factory has already been set on this LayoutInflater");
                if (value == null)
                    throw new ArgumentNullException(nameof(value), "Given factory can not be null");
                factorySet = true;
                if (factory == null)
                    factory = factory2 = value;
                else
                    factory = factory2 = new FactoryMerger(value, value, factory, factory2);
            }
        }

        /// <summary>The inflater of a context (one per context), as GetSystemService(LayoutInflaterService) gives.</summary>
        public static LayoutInflater From(Context context)
        {
            if (context == null)
                throw new ArgumentNullException(nameof(context));
            return inflaters.GetValue(context, c => new ContextLayoutInflater(c));
        }

        public abstract LayoutInflater CloneInContext(Context newContext);

        public View Inflate(int resource, ViewGroup root)
        {
            return Inflate(resource, root, root != null);
        }

        /// <summary>Builds the views of the layout resource. With a root, the top view gets the root's
        /// layout parameters; with attachToRoot it is added to root and root is returned.</summary>
        public virtual View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var element = LoadLayout(resource);
            if (element.Name.LocalName == "merge")
            {
                if (root == null || !attachToRoot)
                    throw new InflateException("<merge /> can be used only with a valid ViewGroup root and attachToRoot=true");
                InflateChildren(element, root);
                return root;
            }
            var attrs = new XmlAttributeSet(element);
            var view = CreateViewFromTag(root, element, attrs);
            ViewGroup.LayoutParams layoutParams = null;
            if (root != null)
            {
                layoutParams = root.GenerateLayoutParamsFromAttributes(attrs);
                if (!attachToRoot)
                    view.LayoutParameters = layoutParams;
            }
            InflateChildren(element, view);
            if (root != null && attachToRoot)
            {
                root.AddView(view, layoutParams);
                return root;
            }
            return view;
        }

        /// <summary>The root element of a layout file, read once per id.</summary>
        internal static XElement LoadLayout(int resource)
        {
            lock (layouts)
                if (layouts.TryGetValue(resource, out var cached))
                    return cached;
            var entry = ResourceTable.GetEntry(resource);
            if (entry == null || entry.Type != "layout")
                throw new Resources.NotFoundException("Resource ID #0x" + resource.ToString("x") + " is not a layout");
            var path = AppFiles.FindResourceFile("layout", entry.Name);
            if (path == null)
                throw new Resources.NotFoundException("layout/" + entry.Name + ": no such file in " + Path.Combine(AppFiles.ResourcesFolder, "layout"));
            XElement element;
            try
            {
                element = XDocument.Load(path).Root;
            }
            catch (System.Xml.XmlException e)
            {
                throw new InflateException("Binary XML file " + path + ": " + e.Message);
            }
            lock (layouts)
                layouts[resource] = element;
            return element;
        }

        /// <summary>The children of element, added to parent (which then finishes inflating).</summary>
        void InflateChildren(XElement element, View parentView)
        {
            var parent = parentView as ViewGroup;
            foreach (var child in element.Elements())
            {
                var name = child.Name.LocalName;
                if (name == "requestFocus" || name == "tag")
                {
                    if (name == "requestFocus")
                        parentView.RequestFocus();
                    continue;
                }
                if (parent == null)
                    throw new InflateException("Binary XML file: <" + element.Name.LocalName + "> cannot hold child views");
                var attrs = new XmlAttributeSet(child);
                if (name == "include")
                {
                    Include(child, attrs, parent);
                    continue;
                }
                if (name == "merge")
                    throw new InflateException("<merge /> must be the root element");
                if (name == "fragment")
                {
                    var fragmentView = Android.App.FragmentInflation.Inflate(Context, parent, attrs);
                    if (fragmentView != null && fragmentView.Parent == null)
                        parent.AddView(fragmentView, parent.GenerateLayoutParamsFromAttributes(attrs));
                    continue;
                }
                var view = CreateViewFromTag(parent, child, attrs);
                var layoutParams = parent.GenerateLayoutParamsFromAttributes(attrs);
                InflateChildren(child, view);
                parent.AddView(view, layoutParams);
            }
            parentView.OnFinishInflate();
        }

        /// <summary>&lt;include layout="@layout/x"/&gt;: the layout's views in place of the tag; the tag's
        /// id, visibility and layout size override the included root's.</summary>
        void Include(XElement element, XmlAttributeSet attrs, ViewGroup parent)
        {
            int layoutId = ResourceTable.ResolveReference((string)element.Attribute("layout"));
            if (layoutId == 0)
                throw new InflateException("You must specify a valid layout reference. The layout ID " + (string)element.Attribute("layout") + " is not valid.");
            var included = LoadLayout(layoutId);
            if (included.Name.LocalName == "merge")
            {
                InflateChildren(included, parent);
                return;
            }
            var includedAttrs = new XmlAttributeSet(included);
            var view = CreateViewFromTag(parent, included, includedAttrs);
            var layoutParams = attrs.Android("layout_width") != null && attrs.Android("layout_height") != null
                ? parent.GenerateLayoutParamsFromAttributes(attrs)
                : parent.GenerateLayoutParamsFromAttributes(includedAttrs);
            InflateChildren(included, view);
            var id = attrs.Android("id");
            if (id != null)
                view.Id = ResourceTable.ResolveReference(id);
            var visibility = attrs.GetAttributeIntValue(ResourceTable.AndroidNamespace, "visibility", -1);
            if (visibility >= 0)
                view.Visibility = (ViewStates)visibility;
            parent.AddView(view, layoutParams);
        }

        View CreateViewFromTag(View parent, XElement element, XmlAttributeSet attrs)
        {
            var name = element.Name.LocalName;
            if (name == "view")
                name = (string)element.Attribute("class") ?? throw new InflateException("<view> without a class attribute");
            View view = null;
            if (factory2 != null)
                view = factory2.OnCreateView(parent, name, Context, attrs);
            else if (factory != null)
                view = factory.OnCreateView(name, Context, attrs);
            if (view == null)
                view = name.IndexOf('.') < 0 ? OnCreateView(name, attrs) : CreateView(name, null, attrs);
            return view;
        }

        /// <summary>Creates a framework view by its short name ("TextView", "View", "WebView").</summary>
        protected virtual View OnCreateView(string name, IAttributeSet attrs)
        {
            return CreateView(name, "android.view.", attrs);
        }

        /// <summary>Creates the view class the name (with the prefix, if the name has no package) names.</summary>
        public View CreateView(string name, string prefix, IAttributeSet attrs)
        {
            var type = ViewClasses.Find(name) ?? (prefix != null ? ViewClasses.Find(prefix + name) : null);
            if (type == null)
                throw new InflateException(attrs + ": Error inflating class " + name + " (no view class of that name)");
            return ViewClasses.Create(type, Context, attrs);
        }

        [Register("android/view/LayoutInflater$Factory", "", "Android.Views.LayoutInflater/IFactoryInvoker")]
        public interface IFactory : IJavaObject
        {
            View OnCreateView(string name, Context context, IAttributeSet attrs);
        }

        [Register("android/view/LayoutInflater$Factory2", "", "Android.Views.LayoutInflater/IFactory2Invoker")]
        public interface IFactory2 : IFactory
        {
            View OnCreateView(View parent, string name, Context context, IAttributeSet attrs);
        }

        /// <summary>Two factories asked in turn (the newer first), as Android combines them.</summary>
        sealed class FactoryMerger : Java.Lang.Object, IFactory2
        {
            readonly IFactory first;
            readonly IFactory2 first2;
            readonly IFactory second;
            readonly IFactory2 second2;

            public FactoryMerger(IFactory first, IFactory2 first2, IFactory second, IFactory2 second2)
            {
                this.first = first;
                this.first2 = first2;
                this.second = second;
                this.second2 = second2;
            }

            public View OnCreateView(string name, Context context, IAttributeSet attrs)
            {
                return first.OnCreateView(name, context, attrs) ?? second.OnCreateView(name, context, attrs);
            }

            public View OnCreateView(View parent, string name, Context context, IAttributeSet attrs)
            {
                var view = first2 != null ? first2.OnCreateView(parent, name, context, attrs) : first.OnCreateView(name, context, attrs);
                return view ?? (second2 != null ? second2.OnCreateView(parent, name, context, attrs) : second.OnCreateView(name, context, attrs));
            }
        }
    }

    /// <summary>The inflater of a context.</summary>
    internal sealed class ContextLayoutInflater : LayoutInflater
    {
        public ContextLayoutInflater(Context context) : base(context) { }

        ContextLayoutInflater(LayoutInflater original, Context newContext) : base(original, newContext) { }

        public override LayoutInflater CloneInContext(Context newContext)
        {
            return new ContextLayoutInflater(this, newContext);
        }
    }

    [Register("android/view/InflateException", DoNotGenerateAcw = true)]
    public class InflateException : Java.Lang.RuntimeException
    {
        public InflateException(string message) : base(message) { }
    }
}

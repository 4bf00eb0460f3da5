// Stand-in for Mono.Android's Android.Views.LayoutInflater: builds views for layout resources.
// Reading layouts comes with the runtime; until then Inflate is a virtual seam that builds a plain
// container when no layout can be read.
using System;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Android.Views
{
    [Register("android/view/LayoutInflater", DoNotGenerateAcw = true)]
    public abstract class LayoutInflater : Java.Lang.Object
    {
        static readonly ConditionalWeakTable<Context, LayoutInflater> inflaters = new ConditionalWeakTable<Context, LayoutInflater>();

        /// <summary>How the stand-in makes a context's inflater; the runtime may put its own here.</summary>
        internal static Func<Context, LayoutInflater> CreateForContext = context => new ContextLayoutInflater(context);

        protected LayoutInflater(Context context)
        {
            Context = context;
        }

        public virtual Context Context { get; }

        /// <summary>The factory asked first for each view, by its tag name.</summary>
        public IFactory Factory { get; set; }

        /// <summary>The inflater of a context (one per context), as GetSystemService(LayoutInflaterService) gives.</summary>
        public static LayoutInflater From(Context context)
        {
            if (context == null)
                throw new ArgumentNullException(nameof(context));
            return inflaters.GetValue(context, c => CreateForContext(c));
        }

        public abstract LayoutInflater CloneInContext(Context newContext);

        public View Inflate(int resource, ViewGroup root)
        {
            return Inflate(resource, root, root != null);
        }

        /// <summary>Builds the views of layout resource; with attachToRoot the view is added to root
        /// and root is returned. No layout can be read yet, so the view is an empty FrameLayout.</summary>
        public virtual View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            View view = new FrameLayout(Context);
            if (root != null && attachToRoot)
            {
                root.AddView(view);
                return root;
            }
            return view;
        }

        [Register("android/view/LayoutInflater$Factory", "", "Android.Views.LayoutInflater/IFactoryInvoker")]
        public interface IFactory : IJavaObject
        {
            View OnCreateView(string name, Context context, IAttributeSet attrs);
        }
    }

    /// <summary>The inflater of a context.</summary>
    internal sealed class ContextLayoutInflater : LayoutInflater
    {
        public ContextLayoutInflater(Context context) : base(context) { }

        public override LayoutInflater CloneInContext(Context newContext)
        {
            return new ContextLayoutInflater(newContext) { Factory = Factory };
        }
    }
}

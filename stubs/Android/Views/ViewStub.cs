// Stand-in for Mono.Android's Android.Views.ViewStub: an invisible placeholder that, once inflated,
// puts the views of its layout resource in its place in the parent.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    [Register("android/view/ViewStub", DoNotGenerateAcw = true)]
    public sealed class ViewStub : View
    {
        public ViewStub(Context context) : this(context, 0) { }

        public ViewStub(Context context, int layoutResource) : base(context)
        {
            LayoutResource = layoutResource;
            Visibility = ViewStates.Gone;
        }

        public ViewStub(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Visibility = ViewStates.Gone;
            LayoutResource = Android.Content.Res.ResourceTable.ResolveReference(LayoutAttr(attrs, "layout"));
            var inflatedId = LayoutAttr(attrs, "inflatedId");
            if (inflatedId != null)
                InflatedId = Android.Content.Res.ResourceTable.ResolveReference(inflatedId);
        }

        public int LayoutResource { get; set; }
        public int InflatedId { get; set; } = NoId;

        public View Inflate()
        {
            var parent = Parent as ViewGroup;
            // Android throws IllegalStateException here, and IllegalArgumentException for a
            // missing layout, but this stub throws InvalidOperationException and
            // ArgumentException.
            if (parent == null)
                throw new InvalidOperationException("ViewStub must have a non-null ViewGroup viewParent");
            if (LayoutResource == 0)
                throw new ArgumentException("ViewStub must have a valid layoutResource");
            var view = LayoutInflater.From(Context).Inflate(LayoutResource, parent, false);
            if (InflatedId != NoId)
                view.Id = InflatedId;
            int index = parent.IndexOfChild(this);
            var layoutParams = LayoutParameters;
            parent.RemoveViewAt(index);
            if (layoutParams != null)
                parent.AddView(view, index, layoutParams);
            else
                parent.AddView(view, index);
            return view;
        }
    }
}

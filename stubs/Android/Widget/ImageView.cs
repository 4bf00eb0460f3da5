// Stand-in for Mono.Android's Android.Widget.ImageView (with ImageView.ScaleType) and ImageButton: an
// image view keeps its drawable (or bitmap, or drawable resource id), scale type and colour filter.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    [Register("android/widget/ImageView", DoNotGenerateAcw = true)]
    public class ImageView : View
    {
        ScaleType scaleType = ScaleType.FitCenter;

        public ImageView(Context context) : this(context, null) { }

        public ImageView(Context context, IAttributeSet attrs) : this(context, attrs, 0) { }

        public ImageView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            var src = LayoutAttr(attrs, "src");
            if (src == null)
                return;
            // A colour in src becomes a ColorDrawable. A src that names a resource is not loaded
            // here as it is on Android: Drawable stays null and only the resolved id is kept.
            if (Android.Content.Res.ResourceValues.TryParseColor(src, out var argb))
                Drawable = new ColorDrawable(new Color(argb));
            else
                ImageResourceId = Android.Content.Res.ResourceTable.ResolveReference(src);
        }

        protected ImageView(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public Drawable Drawable { get; private set; }

        /// <summary>The drawable resource set by SetImageResource (0 when the image came otherwise).</summary>
        internal int ImageResourceId { get; private set; }

        internal ColorFilter ColorFilter { get; private set; }

        public virtual void SetImageDrawable(Drawable drawable)
        {
            ImageResourceId = 0;
            Drawable = drawable;
        }

        public virtual void SetImageBitmap(Bitmap bm)
        {
            SetImageDrawable(bm == null ? null : new BitmapDrawable(bm));
        }

        /// <summary>Shows a drawable resource; the stand-in keeps its id (drawables are not loaded).</summary>
        public virtual void SetImageResource(int resId)
        {
            SetImageDrawable(null);
            ImageResourceId = resId;
        }

        public void SetColorFilter(Color color)
        {
            ColorFilter = new PorterDuffColorFilter(color, PorterDuff.Mode.SrcAtop);
        }

        public virtual ScaleType GetScaleType() => scaleType;

        public virtual void SetScaleType(ScaleType scaleType)
        {
            // A null scale type throws ArgumentNullException in this stub. Android's ImageView
            // throws NullPointerException.
            this.scaleType = scaleType ?? throw new ArgumentNullException(nameof(scaleType));
        }

        [Register("android/widget/ImageView$ScaleType", DoNotGenerateAcw = true)]
        public sealed class ScaleType : Java.Lang.Enum
        {
            ScaleType(string name) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                Name = name;
            }

            internal string Name { get; }

            /// <summary>
            /// This stub defines only FitCenter. Android's ScaleType also has values such as
            /// Center, CenterCrop and FitXy.
            /// </summary>
            public static ScaleType FitCenter { get; } = new ScaleType("FIT_CENTER");

            public override string ToString() => Name;
        }
    }

    [Register("android/widget/ImageButton", DoNotGenerateAcw = true)]
    public class ImageButton : ImageView
    {
        public ImageButton(Context context) : this(context, null) { }

        public ImageButton(Context context, IAttributeSet attrs) : this(context, attrs, 0) { }

        public ImageButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            Clickable = true;
            Focusable = true;
        }

        protected ImageButton(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

// Stand-in for Mono.Android's Android.Views.ViewGroup with its LayoutParams and MarginLayoutParams: a
// view that holds child views, searches them by id and hands touches to the child under the finger.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    [Register("android/view/ViewGroup", DoNotGenerateAcw = true)]
    public abstract class ViewGroup : View, IViewParent
    {
        readonly List<View> children = new List<View>();
        bool disallowIntercept;

        protected ViewGroup(Context context) : base(context) { }

        protected ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }

        protected ViewGroup(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        protected ViewGroup(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public int ChildCount => children.Count;

        public View GetChildAt(int index) => index >= 0 && index < children.Count ? children[index] : null;

        public int IndexOfChild(View child) => children.IndexOf(child);

        public virtual void AddView(View child) => AddView(child, -1);

        public virtual void AddView(View child, int index)
        {
            AddView(child, index, child?.LayoutParameters ?? GenerateDefaultLayoutParams());
        }

        public virtual void AddView(View child, LayoutParams @params) => AddView(child, -1, @params);

        public virtual void AddView(View child, int index, LayoutParams @params)
        {
            AddViewInLayout(child, index, @params);
        }

        /// <summary>Adds the child without going through AddView overrides (as adapter views add their
        /// item views); parameters of another kind are converted to this group's.</summary>
        internal void AddViewInLayout(View child, int index, LayoutParams @params)
        {
            // Unlike Android, which throws IllegalArgumentException for a null child and
            // IllegalStateException for one that already has a parent, this stub throws
            // ArgumentNullException and InvalidOperationException.
            if (child == null)
                throw new ArgumentNullException(nameof(child), "Cannot add a null child view to a ViewGroup");
            if (child.Parent != null)
                throw new InvalidOperationException("The specified child already has a parent. You must call RemoveView() on the child's parent first.");
            // An index past the end appends the child here, where Android throws
            // IndexOutOfBoundsException.
            if (index < 0 || index > children.Count)
                index = children.Count;
            @params = @params ?? GenerateDefaultLayoutParams();
            if (!CheckLayoutParamsType(@params))
                @params = ConvertLayoutParams(@params);
            child.LayoutParameters = @params;
            children.Insert(index, child);
            child.Parent = this;
            RequestLayout();
        }

        public virtual void RemoveView(View view)
        {
            int index = children.IndexOf(view);
            if (index >= 0)
                RemoveViewAt(index);
        }

        public virtual void RemoveViewAt(int index)
        {
            var child = children[index];
            if (child.IsFocused)
                child.ClearFocus();
            children.RemoveAt(index);
            child.Parent = null;
            RequestLayout();
        }

        public virtual void RemoveAllViews()
        {
            while (children.Count > 0)
                RemoveViewAt(children.Count - 1);
        }

        /// <summary>Removes every child without going through RemoveView overrides.</summary>
        internal void RemoveAllViewsInLayout()
        {
            while (children.Count > 0)
            {
                var child = children[children.Count - 1];
                if (child.IsFocused)
                    child.ClearFocus();
                children.RemoveAt(children.Count - 1);
                child.Parent = null;
            }
            RequestLayout();
        }

        protected virtual LayoutParams GenerateDefaultLayoutParams()
        {
            return new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);
        }

        /// <summary>The group's own step of a layout pass (adapter views make their item views, pagers
        /// their pages); true when it changed the children.</summary>
        internal virtual bool RuntimeLayout() => false;

        /// <summary>The layout parameters of this kind of group for the given size (the inflater fills
        /// in the rest from the layout element).</summary>
        internal virtual LayoutParams NewLayoutParams(int width, int height) => new MarginLayoutParams(width, height);

        /// <summary>Whether the parameters are of the kind this group uses (AddView converts others).</summary>
        internal virtual bool CheckLayoutParamsType(LayoutParams p) => true;

        internal virtual LayoutParams ConvertLayoutParams(LayoutParams p) => p;

        /// <summary>The layout parameters a layout element gives a child of this group: layout_width,
        /// layout_height (wrap_content when missing), the margins and layout_gravity.</summary>
        internal LayoutParams GenerateLayoutParamsFromAttributes(IAttributeSet attrs)
        {
            var p = NewLayoutParams(LayoutSize(attrs, "layout_width"), LayoutSize(attrs, "layout_height"));
            if (p is MarginLayoutParams m)
            {
                var margin = LayoutDimension(attrs, "layout_margin");
                // A side's own margin wins over layout_margin here, while Android gives all four
                // sides layout_margin whenever it is set.
                m.SetMargins(
                    LayoutDimension(attrs, "layout_marginLeft") ?? LayoutDimension(attrs, "layout_marginStart") ?? margin ?? 0,
                    LayoutDimension(attrs, "layout_marginTop") ?? margin ?? 0,
                    LayoutDimension(attrs, "layout_marginRight") ?? LayoutDimension(attrs, "layout_marginEnd") ?? margin ?? 0,
                    LayoutDimension(attrs, "layout_marginBottom") ?? margin ?? 0);
            }
            p.LayoutGravity = ParseGravity(LayoutAttr(attrs, "layout_gravity"));
            var weight = LayoutAttr(attrs, "layout_weight");
            if (weight != null)
                p.Weight = float.TryParse(weight, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var w) ? w : 0f;
            return p;
        }

        static int LayoutSize(IAttributeSet attrs, string name)
        {
            var raw = LayoutAttr(attrs, name);
            // Android throws when layout_width or layout_height is missing, while this stub uses
            // wrap_content.
            if (raw == null || raw == "wrap_content")
                return LayoutParams.WrapContent;
            if (raw == "match_parent" || raw == "fill_parent")
                return LayoutParams.MatchParent;
            return LayoutDimension(attrs, name) ?? LayoutParams.WrapContent;
        }

        /// <summary>Gravity flags as Android.Views.GravityFlags values ("start|center_vertical").</summary>
        internal static int ParseGravity(string raw)
        {
            if (string.IsNullOrEmpty(raw))
                return 0;
            int gravity = 0;
            foreach (var part in raw.Split('|'))
            {
                // Android also accepts clip_vertical and clip_horizontal, but here they match no
                // case and add no flag.
                switch (part.Trim())
                {
                    case "top": gravity |= 48; break;
                    case "bottom": gravity |= 80; break;
                    case "left": gravity |= 3; break;
                    case "right": gravity |= 5; break;
                    case "start": gravity |= 8388611; break;
                    case "end": gravity |= 8388613; break;
                    case "center_vertical": gravity |= 16; break;
                    case "center_horizontal": gravity |= 1; break;
                    case "center": gravity |= 17; break;
                    case "fill_vertical": gravity |= 112; break;
                    case "fill_horizontal": gravity |= 7; break;
                    case "fill": gravity |= 119; break;
                }
            }
            return gravity;
        }

        internal override View FindViewTraversal(int id)
        {
            if (id == Id)
                return this;
            foreach (var child in children)
            {
                var found = child.FindViewTraversal(id);
                if (found != null)
                    return found;
            }
            return null;
        }

        public override View FindFocus()
        {
            if (IsFocused)
                return this;
            foreach (var child in children)
            {
                var focused = child.FindFocus();
                if (focused != null)
                    return focused;
            }
            return null;
        }

        public virtual void RequestDisallowInterceptTouchEvent(bool disallowIntercept)
        {
            this.disallowIntercept = disallowIntercept;
            (Parent as IViewParent)?.RequestDisallowInterceptTouchEvent(disallowIntercept);
        }

        public virtual bool OnInterceptTouchEvent(MotionEvent ev) => false;

        /// <summary>Unless this group intercepts, the topmost visible child under the touch gets it
        /// first (in its own coordinates); otherwise, or if no child takes it, this group handles it.</summary>
        public override bool DispatchTouchEvent(MotionEvent ev)
        {
            if (ev.ActionMasked == MotionEventActions.Down)
                disallowIntercept = false;
            // If this group starts intercepting in the middle of a gesture, Android sends the
            // child a cancel event, but this stub does not.
            bool intercepted = !disallowIntercept && OnInterceptTouchEvent(ev);
            if (!intercepted)
            {
                float x = ev.GetX(), y = ev.GetY();
                // Every event is hit-tested again here. Android sends the rest of a gesture to the
                // child that took its down event, and its hit test also allows for scroll, scale
                // and rotation.
                for (int i = children.Count - 1; i >= 0; i--)
                {
                    var child = children[i];
                    if (child.Visibility != ViewStates.Visible)
                        continue;
                    float cx = child.Left + child.TranslationX, cy = child.Top + child.TranslationY;
                    if (x < cx || y < cy || x >= cx + child.Width || y >= cy + child.Height)
                        continue;
                    ev.OffsetLocation(-cx, -cy);
                    bool handled = child.DispatchTouchEvent(ev);
                    ev.OffsetLocation(cx, cy);
                    if (handled)
                        return true;
                }
            }
            return base.DispatchTouchEvent(ev);
        }

        /// <summary>
        /// Android declares onLayout abstract in ViewGroup, but this stub gives it an empty body.
        /// </summary>
        protected override void OnLayout(bool changed, int l, int t, int r, int b) { }

        public override void Draw(Android.Graphics.Canvas canvas)
        {
            base.Draw(canvas);
            // Android draws children through dispatchDraw, with the canvas moved to each child's
            // position, but here each child's Draw gets the group's canvas as it is.
            foreach (var child in children)
                if (child.Visibility == ViewStates.Visible)
                    child.Draw(canvas);
        }

        [Register("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw = true)]
        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int FillParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public LayoutParams(LayoutParams source) : this(source.Width, source.Height)
            {
                LayoutGravity = source.LayoutGravity;
                Weight = source.Weight;
            }

            public int Width { get; set; }
            public int Height { get; set; }

            /// <summary>layout_gravity as the layout gave it (FrameLayout, LinearLayout and DrawerLayout read it).</summary>
            internal int LayoutGravity { get; set; }

            /// <summary>layout_weight as the layout gave it.</summary>
            internal float Weight { get; set; }
        }

        [Register("android/view/ViewGroup$MarginLayoutParams", DoNotGenerateAcw = true)]
        public class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height) { }

            public MarginLayoutParams(LayoutParams source) : base(source)
            {
                if (source is MarginLayoutParams m)
                    SetMargins(m.LeftMargin, m.TopMargin, m.RightMargin, m.BottomMargin);
            }

            public int LeftMargin { get; set; }
            public int TopMargin { get; set; }
            public int RightMargin { get; set; }
            public int BottomMargin { get; set; }

            public void SetMargins(int left, int top, int right, int bottom)
            {
                LeftMargin = left;
                TopMargin = top;
                RightMargin = right;
                BottomMargin = bottom;
            }
        }
    }
}

// Stand-in for Mono.Android's Android.Views.View and its nested listener interfaces, event args and
// MeasureSpec: a view keeps its state (id, tag, visibility, padding, bounds, listeners...), raises real
// C# events and dispatches touches; there is no screen, so drawing does nothing.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    [Register("android/view/ViewParent", "", "Android.Views.IViewParentInvoker")]
    public interface IViewParent : IJavaObject
    {
        IViewParent Parent { get; }
        void RequestDisallowInterceptTouchEvent(bool disallowIntercept);
    }

    [Register("android/view/View", DoNotGenerateAcw = true)]
    public class View : Java.Lang.Object
    {
        public const int NoId = -1;

        bool enabled = true;
        ViewStates visibility = ViewStates.Visible;
        StatusBarVisibility systemUiVisibility;
        ViewGroup.LayoutParams layoutParameters;
        ViewTreeObserver viewTreeObserver;
        IOnClickListener onClickListener;
        EventHandler click;
        IOnTouchListener onTouchListener;
        IOnSystemUiVisibilityChangeListener onSystemUiVisibilityChangeListener;

        public View(Context context) : this(context, null) { }

        public View(Context context, IAttributeSet attrs) : this(context, attrs, 0) { }

        public View(Context context, IAttributeSet attrs, int defStyleAttr)
        {
            Context = context;
            if (attrs != null)
                ReadViewAttributes(attrs);
        }

        /// <summary>The framework attributes every view reads from its layout element.</summary>
        void ReadViewAttributes(IAttributeSet attrs)
        {
            var id = LayoutAttr(attrs, "id");
            if (id != null)
                Id = Android.Content.Res.ResourceTable.ResolveReference(id) is int resolved && resolved != 0 ? resolved : NoId;
            int visibility = attrs.GetAttributeIntValue(Android.Content.Res.ResourceTable.AndroidNamespace, "visibility", -1);
            if (visibility >= 0)
                Visibility = (ViewStates)visibility;
            if (LayoutAttr(attrs, "enabled") != null)
                Enabled = attrs.GetAttributeBooleanValue(Android.Content.Res.ResourceTable.AndroidNamespace, "enabled", true);
            if (LayoutAttr(attrs, "clickable") != null)
                Clickable = attrs.GetAttributeBooleanValue(Android.Content.Res.ResourceTable.AndroidNamespace, "clickable", false);
            if (LayoutAttr(attrs, "longClickable") != null)
                LongClickable = attrs.GetAttributeBooleanValue(Android.Content.Res.ResourceTable.AndroidNamespace, "longClickable", false);
            if (LayoutAttr(attrs, "focusable") != null)
                Focusable = attrs.GetAttributeBooleanValue(Android.Content.Res.ResourceTable.AndroidNamespace, "focusable", false);
            if (LayoutAttr(attrs, "focusableInTouchMode") != null)
                FocusableInTouchMode = attrs.GetAttributeBooleanValue(Android.Content.Res.ResourceTable.AndroidNamespace, "focusableInTouchMode", false);
            var background = LayoutAttr(attrs, "background");
            if (background != null)
            {
                if (Android.Content.Res.ResourceValues.TryParseColor(background, out var argb))
                    SetBackgroundColor(new Color(argb));
                else if (Android.Content.Res.ResourceTable.ResolveReference(background) is int backgroundId && backgroundId != 0)
                    SetBackgroundResource(backgroundId);
            }
            var padding = LayoutDimension(attrs, "padding");
            int left = LayoutDimension(attrs, "paddingLeft") ?? LayoutDimension(attrs, "paddingStart") ?? padding ?? PaddingLeft;
            int top = LayoutDimension(attrs, "paddingTop") ?? padding ?? PaddingTop;
            int right = LayoutDimension(attrs, "paddingRight") ?? LayoutDimension(attrs, "paddingEnd") ?? padding ?? PaddingRight;
            int bottom = LayoutDimension(attrs, "paddingBottom") ?? padding ?? PaddingBottom;
            if (left != PaddingLeft || top != PaddingTop || right != PaddingRight || bottom != PaddingBottom)
                SetPadding(left, top, right, bottom);
            var description = LayoutAttr(attrs, "contentDescription");
            if (description != null)
                ContentDescription = LayoutText(description);
            var tag = LayoutAttr(attrs, "tag");
            if (tag != null)
                Tag = new Java.Lang.String(LayoutText(tag));
        }

        /// <summary>A framework (android:) attribute of a layout element, or null.</summary>
        internal static string LayoutAttr(IAttributeSet attrs, string name)
        {
            return attrs?.GetAttributeValue(Android.Content.Res.ResourceTable.AndroidNamespace, name);
        }

        /// <summary>A layout text: "@string/x" is the string resource, "\@" escapes; else the text itself.</summary>
        internal static string LayoutText(string raw)
        {
            if (raw == null)
                return null;
            if (raw.StartsWith("@", StringComparison.Ordinal) && !raw.StartsWith("@null", StringComparison.Ordinal))
            {
                int id = Android.Content.Res.ResourceTable.ResolveReference(raw);
                if (id == 0)
                    throw new Android.Content.Res.Resources.NotFoundException("No resource " + raw);
                return Android.Content.Res.Resources.App.GetString(id);
            }
            return raw.StartsWith("\\@", StringComparison.Ordinal) || raw.StartsWith("\\?", StringComparison.Ordinal) ? raw.Substring(1) : raw;
        }

        /// <summary>A framework dimension attribute in pixels ("16dp", "@dimen/x"), or null.</summary>
        internal static int? LayoutDimension(IAttributeSet attrs, string name)
        {
            var raw = LayoutAttr(attrs, name);
            if (raw == null)
                return null;
            if (raw.StartsWith("@", StringComparison.Ordinal))
            {
                int id = Android.Content.Res.ResourceTable.ResolveReference(raw);
                return id != 0 ? Android.Content.Res.Resources.App.GetDimensionPixelSize(id) : (int?)null;
            }
            var pixels = Android.Content.Res.ResourceValues.ParseDimension(raw, DisplayMetrics.ForHost());
            return pixels.HasValue ? (int)(pixels.Value + 0.5f) : (int?)null;
        }

        protected View(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public Context Context { get; private set; }

        public Android.Content.Res.Resources Resources => Context?.Resources;

        /// <summary>The window this view's tree is the decor of (set on a window's decor view).</summary>
        internal Window AttachedWindow { get; set; }

        /// <summary>The token of the window the view is attached to; null when it is in no window.</summary>
        public Android.OS.IBinder WindowToken => RootView.AttachedWindow?.Token;

        public virtual int Id { get; set; } = NoId;

        public virtual Java.Lang.Object Tag { get; set; }

        public virtual string ContentDescription { get; set; }

        public IViewParent Parent { get; internal set; }

        internal View RootView
        {
            get
            {
                View v = this;
                while (v.Parent is View p)
                    v = p;
                return v;
            }
        }

        public virtual ViewStates Visibility
        {
            get => visibility;
            set
            {
                if (visibility == value)
                    return;
                visibility = value;
                if (value != ViewStates.Visible && IsFocused)
                    ClearFocus();
            }
        }

        public virtual bool Enabled
        {
            get => enabled;
            set => enabled = value;
        }

        public virtual bool Selected { get; set; }
        public virtual bool Pressed { get; set; }
        public virtual bool Clickable { get; set; }
        public virtual bool LongClickable { get; set; }
        public virtual bool Focusable { get; set; }
        public virtual bool FocusableInTouchMode { get; set; }
        public bool IsFocused { get; private set; }
        public virtual bool HasFocus => IsFocused;

        public float Alpha { get; set; } = 1f;
        public float TranslationX { get; set; }
        public float TranslationY { get; set; }
        public float ScaleX { get; set; } = 1f;
        public float ScaleY { get; set; } = 1f;
        public float Rotation { get; set; }
        public virtual bool ClipToOutline { get; set; }
        public virtual OverScrollMode OverScrollMode { get; set; } = OverScrollMode.IfContentScrolls;

        /// <summary>The visual position in the parent: the layout position plus the translation.</summary>
        public float GetX() => Left + TranslationX;
        public float GetY() => Top + TranslationY;

        public virtual ViewGroup.LayoutParams LayoutParameters
        {
            get => layoutParameters;
            set
            {
                if (value == null)
                    throw new ArgumentNullException(nameof(value), "Layout parameters cannot be null");
                layoutParameters = value;
                RequestLayout();
            }
        }

        // Bounds in the parent, set by Layout.
        public int Left { get; private set; }
        public int Top { get; private set; }
        public int Right { get; private set; }
        public int Bottom { get; private set; }
        public int Width => Right - Left;
        public int Height => Bottom - Top;

        public int MeasuredWidth { get; private set; }
        public int MeasuredHeight { get; private set; }
        internal bool IsLayoutRequested { get; private set; } = true;

        public int PaddingLeft { get; private set; }
        public int PaddingTop { get; private set; }
        public int PaddingRight { get; private set; }
        public int PaddingBottom { get; private set; }

        public virtual void SetPadding(int left, int top, int right, int bottom)
        {
            PaddingLeft = left;
            PaddingTop = top;
            PaddingRight = right;
            PaddingBottom = bottom;
            RequestLayout();
        }

        public virtual Drawable Background { get; set; }

        /// <summary>The id of the drawable resource set by SetBackgroundResource (0: none).</summary>
        internal int BackgroundResourceId { get; private set; }

        public virtual void SetBackgroundColor(Color color)
        {
            Background = new ColorDrawable(color);
            BackgroundResourceId = 0;
        }

        /// <summary>
        /// Only the id is recorded: a nonzero id leaves Background as it was, whereas Android loads
        /// that drawable and makes it the background.
        /// </summary>
        public virtual void SetBackgroundResource(int resid)
        {
            BackgroundResourceId = resid;
            if (resid == 0)
                Background = null;
        }

        internal bool WillNotDraw { get; private set; }

        public void SetWillNotDraw(bool willNotDraw)
        {
            WillNotDraw = willNotDraw;
        }

        public virtual StatusBarVisibility SystemUiVisibility
        {
            get => systemUiVisibility;
            set
            {
                if (systemUiVisibility == value)
                    return;
                systemUiVisibility = value;
                onSystemUiVisibilityChangeListener?.OnSystemUiVisibilityChange(value);
            }
        }

        public ViewTreeObserver ViewTreeObserver
        {
            get
            {
                if (Parent is View parent)
                    return parent.ViewTreeObserver;
                return viewTreeObserver ?? (viewTreeObserver = new ViewTreeObserver());
            }
        }

        // ---- events and listeners ----

        /// <summary>As in Xamarin.Android, the Click handlers are the view's one click listener: adding
        /// one replaces a listener set by SetOnClickListener, and SetOnClickListener replaces them.</summary>
        public event EventHandler Click
        {
            // Adding a handler does not set Clickable here, whereas Xamarin.Android's Click makes
            // the view clickable; OnTouchEvent still treats a view with handlers as clickable.
            add { onClickListener = null; click += value; }
            remove { click -= value; }
        }

        public event EventHandler<LongClickEventArgs> LongClick;
        public event EventHandler<TouchEventArgs> Touch;
        public event EventHandler<LayoutChangeEventArgs> LayoutChange;

        public void SetOnClickListener(IOnClickListener l)
        {
            onClickListener = l;
            click = null;
            if (l != null)
                Clickable = true;
        }

        public void SetOnTouchListener(IOnTouchListener l)
        {
            onTouchListener = l;
        }

        public void SetOnSystemUiVisibilityChangeListener(IOnSystemUiVisibilityChangeListener l)
        {
            onSystemUiVisibilityChangeListener = l;
        }

        internal bool HasOnClickListeners => onClickListener != null || click != null;

        /// <summary>Runs the click listener or the Click handlers; true when there was one.</summary>
        public virtual bool PerformClick()
        {
            bool handled = false;
            if (onClickListener != null)
            {
                onClickListener.OnClick(this);
                handled = true;
            }
            if (click != null)
            {
                click(this, EventArgs.Empty);
                handled = true;
            }
            return handled;
        }

        public virtual bool PerformLongClick()
        {
            var handler = LongClick;
            if (handler == null)
                return false;
            var args = new LongClickEventArgs(true);
            handler(this, args);
            return args.Handled;
        }

        public virtual bool DispatchTouchEvent(MotionEvent e)
        {
            if (Enabled && onTouchListener != null && onTouchListener.OnTouch(this, e))
                return true;
            if (Enabled && Touch != null)
            {
                var args = new TouchEventArgs(true, e);
                Touch(this, args);
                if (args.Handled)
                    return true;
            }
            return OnTouchEvent(e);
        }

        /// <summary>A clickable view takes the whole gesture and clicks when the finger lifts.</summary>
        public virtual bool OnTouchEvent(MotionEvent e)
        {
            bool clickable = Clickable || LongClickable || HasOnClickListeners || LongClick != null;
            if (!Enabled || !clickable)
                return !Enabled && clickable;
            // Move is not handled, so a finger that slides off the view still clicks on Up, and
            // holding never starts a long click, unlike Android, which cancels the press outside
            // the bounds and long-clicks after a timeout.
            switch (e.ActionMasked)
            {
                case MotionEventActions.Down:
                    Pressed = true;
                    // Focus is taken on Down and the Up still clicks; Android requests focus on Up
                    // and skips the click when that takes focus.
                    if (Focusable && FocusableInTouchMode)
                        RequestFocus();
                    break;
                case MotionEventActions.Up:
                    if (Pressed)
                        PerformClick();
                    Pressed = false;
                    break;
                case MotionEventActions.Cancel:
                    Pressed = false;
                    break;
            }
            return true;
        }

        // ---- focus ----

        public bool RequestFocus()
        {
            // Android in touch mode also requires FocusableInTouchMode; this stub checks only
            // Focusable, Enabled and Visible.
            if (!Focusable || !Enabled || Visibility != ViewStates.Visible)
                return false;
            if (IsFocused)
                return true;
            RootView.FindFocus()?.ClearFocus();
            SetFocused(true);
            return true;
        }

        public virtual void ClearFocus()
        {
            if (IsFocused)
                SetFocused(false);
        }

        public virtual View FindFocus() => IsFocused ? this : null;

        void SetFocused(bool focused)
        {
            // No focus-change listener is told here; Android calls
            // OnFocusChangeListener.OnFocusChange when focus moves.
            IsFocused = focused;
        }

        // ---- lookup ----

        public View FindViewById(int id)
        {
            if (id == NoId)
                return null;
            return FindViewTraversal(id);
        }

        public T FindViewById<T>(int id) where T : View
        {
            return FindViewById(id) as T;
        }

        internal virtual View FindViewTraversal(int id) => id == Id ? this : null;

        // ---- measure and layout ----

        public void Measure(int widthMeasureSpec, int heightMeasureSpec)
        {
            OnMeasure(widthMeasureSpec, heightMeasureSpec);
        }

        protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // Android passes the suggested minimum size (from the background and minimum width and
            // height) here; this stub passes the LayoutParams size, so a negative size gives 0
            // when the spec is unspecified.
            SetMeasuredDimension(GetDefaultSize(layoutParameters?.Width ?? 0, widthMeasureSpec),
                GetDefaultSize(layoutParameters?.Height ?? 0, heightMeasureSpec));
        }

        /// <summary>The spec's size when it is exact or a limit; otherwise the preferred size (a fixed
        /// LayoutParams size, else 0).</summary>
        public static int GetDefaultSize(int size, int measureSpec)
        {
            var mode = MeasureSpec.GetMode(measureSpec);
            if (mode == MeasureSpecMode.Unspecified)
                return Math.Max(0, size);
            return MeasureSpec.GetSize(measureSpec);
        }

        protected void SetMeasuredDimension(int measuredWidth, int measuredHeight)
        {
            MeasuredWidth = measuredWidth;
            MeasuredHeight = measuredHeight;
        }

        public void Layout(int l, int t, int r, int b)
        {
            int oldL = Left, oldT = Top, oldR = Right, oldB = Bottom;
            bool changed = l != oldL || t != oldT || r != oldR || b != oldB;
            Left = l;
            Top = t;
            Right = r;
            Bottom = b;
            if (changed && (r - l != oldR - oldL || b - t != oldB - oldT))
                OnSizeChanged(r - l, b - t, oldR - oldL, oldB - oldT);
            OnLayout(changed, l, t, r, b);
            IsLayoutRequested = false;
            if (changed)
                LayoutChange?.Invoke(this, new LayoutChangeEventArgs(l, t, r, b, oldL, oldT, oldR, oldB));
        }

        protected virtual void OnLayout(bool changed, int left, int top, int right, int bottom) { }

        protected virtual void OnSizeChanged(int w, int h, int oldw, int oldh) { }

        public virtual void RequestLayout()
        {
            IsLayoutRequested = true;
            if (Parent is View parent && !parent.IsLayoutRequested)
                parent.RequestLayout();
        }

        /// <summary>
        /// Sums Left, Top and the translation up the parent chain; Android also adds the window's
        /// screen position, subtracts scroll offsets and applies scale and rotation, none of which
        /// happen here.
        /// </summary>
        public void GetLocationOnScreen(int[] location)
        {
            float x = 0, y = 0;
            for (View v = this; v != null; v = v.Parent as View)
            {
                x += v.Left + v.TranslationX;
                y += v.Top + v.TranslationY;
            }
            location[0] = (int)x;
            location[1] = (int)y;
        }

        // ---- drawing ----

        public void Invalidate() { }

        public virtual void Draw(Canvas canvas)
        {
            Background?.Draw(canvas);
            OnDraw(canvas);
        }

        protected virtual void OnDraw(Canvas canvas) { }

        protected internal virtual void OnFinishInflate() { }

        protected virtual void OnConfigurationChanged(Android.Content.Res.Configuration newConfig) { }

        // ---- animation ----

        public Android.Views.Animations.Animation Animation { get; private set; }

        public void StartAnimation(Android.Views.Animations.Animation animation)
        {
            Animation = animation;
            animation.Run();
        }

        public ViewPropertyAnimator Animate() => new ViewPropertyAnimator(this);

        // ---- nested types ----

        [Register("android/view/View$OnClickListener", "", "Android.Views.View/IOnClickListenerInvoker")]
        public interface IOnClickListener : IJavaObject
        {
            void OnClick(View v);
        }

        [Register("android/view/View$OnTouchListener", "", "Android.Views.View/IOnTouchListenerInvoker")]
        public interface IOnTouchListener : IJavaObject
        {
            bool OnTouch(View v, MotionEvent e);
        }

        [Register("android/view/View$OnFocusChangeListener", "", "Android.Views.View/IOnFocusChangeListenerInvoker")]
        public interface IOnFocusChangeListener : IJavaObject
        {
            void OnFocusChange(View v, bool hasFocus);
        }

        [Register("android/view/View$OnSystemUiVisibilityChangeListener", "", "Android.Views.View/IOnSystemUiVisibilityChangeListenerInvoker")]
        public interface IOnSystemUiVisibilityChangeListener : IJavaObject
        {
            void OnSystemUiVisibilityChange(StatusBarVisibility visibility);
        }

        public class LongClickEventArgs : EventArgs
        {
            public LongClickEventArgs(bool handled)
            {
                Handled = handled;
            }

            public bool Handled { get; set; }
        }

        public class TouchEventArgs : EventArgs
        {
            public TouchEventArgs(bool handled, MotionEvent e)
            {
                Handled = handled;
                Event = e;
            }

            public bool Handled { get; set; }
            public MotionEvent Event { get; }
        }

        public class LayoutChangeEventArgs : EventArgs
        {
            public LayoutChangeEventArgs(int left, int top, int right, int bottom, int oldLeft, int oldTop, int oldRight, int oldBottom)
            {
                Left = left;
                Top = top;
                Right = right;
                Bottom = bottom;
                OldLeft = oldLeft;
                OldTop = oldTop;
                OldRight = oldRight;
                OldBottom = oldBottom;
            }

            public int Left { get; }
            public int Top { get; }
            public int Right { get; }
            public int Bottom { get; }
            public int OldLeft { get; }
            public int OldTop { get; }
            public int OldRight { get; }
            public int OldBottom { get; }
        }

        /// <summary>A measure spec packs a mode in the top two bits and a size in the rest.</summary>
        public static class MeasureSpec
        {
            const int ModeMask = 0x3 << 30;

            public static int MakeMeasureSpec(int size, MeasureSpecMode mode)
            {
                return (size & ~ModeMask) | ((int)mode & ModeMask);
            }

            public static MeasureSpecMode GetMode(int measureSpec) => (MeasureSpecMode)(measureSpec & ModeMask);

            public static int GetSize(int measureSpec) => measureSpec & ~ModeMask;
        }
    }
}

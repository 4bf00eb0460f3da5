// Stand-in for Mono.Android's Android.Widget.TextView and its subclasses EditText, AutoCompleteTextView
// and Button: a text view keeps its text, hint, size, colour and typeface and raises its text and
// editor-action events.
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Widget
{
    [Register("android/widget/TextView", DoNotGenerateAcw = true)]
    public class TextView : View
    {
        string text = "";
        Java.Lang.ICharSequence formatted;

        public TextView(Context context) : this(context, null) { }

        public TextView(Context context, IAttributeSet attrs) : this(context, attrs, 0) { }

        public TextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            if (attrs == null)
                return;
            var textAttr = LayoutAttr(attrs, "text");
            if (textAttr != null)
                text = LayoutText(textAttr);
            var hint = LayoutAttr(attrs, "hint");
            if (hint != null)
                Hint = LayoutText(hint);
            var size = LayoutDimension(attrs, "textSize");
            // Android's TextSize setter takes sp and its getter gives pixels; here the setter
            // stores the number as given.
            if (size.HasValue)
                TextSize = size.Value;
            var color = LayoutAttr(attrs, "textColor");
            if (color != null && Android.Content.Res.ResourceValues.TryParseColor(color, out var argb))
                CurrentTextColor = new Color(argb);
            var ime = LayoutAttr(attrs, "imeOptions");
            if (ime != null)
                LayoutImeAction = ime.Contains("actionSearch") ? ImeAction.Search : ime.Contains("actionGo") ? ImeAction.Go
                    : ime.Contains("actionSend") ? ImeAction.Send : ime.Contains("actionNext") ? ImeAction.Next : ImeAction.Done;
        }

        /// <summary>The keyboard action the layout gave (android:imeOptions), the one a submit sends.</summary>
        internal ImeAction LayoutImeAction { get; private set; } = ImeAction.Done;

        protected TextView(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        /// <summary>The text; setting it raises TextChanged (even when it is the same text, as on
        /// Android).</summary>
        public string Text
        {
            get => text;
            set => SetTextInternal(value ?? "", null);
        }

        /// <summary>The text with its spans (what was set, while it is the text shown).</summary>
        public Java.Lang.ICharSequence TextFormatted
        {
            get => formatted ?? new Java.Lang.String(text);
            set => SetTextInternal(value?.ToString() ?? "", value);
        }

        /// <summary>Shows a string resource.</summary>
        public void SetText(int resid)
        {
            Text = Context.Resources.GetString(resid);
        }

        public string Hint { get; set; }

        /// <summary>The text size in pixels (default 14sp).</summary>
        public float TextSize { get; set; } = 14f * DisplayMetrics.ForHost().ScaledDensity;

        /// <summary>
        /// Starts black here; on Android the theme sets the default.
        /// </summary>
        public Color CurrentTextColor { get; private set; } = Color.Black;

        public Typeface Typeface { get; private set; }

        public virtual void SetTextColor(Color color)
        {
            CurrentTextColor = color;
        }

        public Android.Content.Res.ColorStateList TextColors => Android.Content.Res.ColorStateList.ValueOf(CurrentTextColor.ToArgb());

        public virtual void SetTextColor(Android.Content.Res.ColorStateList colors)
        {
            // Only the default colour is kept; the state colours that Android would keep are
            // dropped.
            CurrentTextColor = new Color(colors.DefaultColor);
        }

        public virtual void SetTypeface(Typeface tf, TypefaceStyle style)
        {
            Typeface = style == TypefaceStyle.Normal ? tf : Typeface.Create(tf, style);
        }

        public void Append(string text)
        {
            // Reported as a whole-text replacement; on an Android EditText an append reports only
            // the added characters at the old end.
            SetTextInternal(this.text + text, null);
        }

        void SetTextInternal(string value, Java.Lang.ICharSequence withSpans)
        {
            var old = text;
            text = value;
            formatted = withSpans;
            // As a TextWatcher sees it: the whole old text was replaced by the whole new one.
            TextChanged?.Invoke(this, new Android.Text.TextChangedEventArgs(value, 0, old.Length, value.Length));
        }

        public event EventHandler<Android.Text.TextChangedEventArgs> TextChanged;

        public event EventHandler<EditorActionEventArgs> EditorAction;

        /// <summary>The keyboard's action key (e.g. Search) pressed on this field.</summary>
        public virtual void OnEditorAction(ImeAction actionCode)
        {
            var handler = EditorAction;
            // With no handler nothing happens. Android's default handling (Next moving focus, Done
            // closing the keyboard) is not done here, and Handled is never read.
            if (handler == null)
                return;
            var args = new EditorActionEventArgs(true, actionCode, new KeyEvent(KeyEventActions.Down, Keycode.Enter));
            handler(this, args);
        }

        public class EditorActionEventArgs : EventArgs
        {
            public EditorActionEventArgs(bool handled, ImeAction actionId, KeyEvent e)
            {
                Handled = handled;
                ActionId = actionId;
                Event = e;
            }

            public bool Handled { get; set; }
            public ImeAction ActionId { get; }
            public KeyEvent Event { get; }
        }
    }

    [Register("android/widget/EditText", DoNotGenerateAcw = true)]
    public class EditText : TextView
    {
        public EditText(Context context) : this(context, null) { }

        public EditText(Context context, IAttributeSet attrs) : this(context, attrs, 0) { }

        public EditText(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            Focusable = true;
            FocusableInTouchMode = true;
            Clickable = true;
        }

        protected EditText(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/widget/AutoCompleteTextView", DoNotGenerateAcw = true)]
    public class AutoCompleteTextView : EditText
    {
        public AutoCompleteTextView(Context context) : base(context) { }

        public AutoCompleteTextView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public AutoCompleteTextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        protected AutoCompleteTextView(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        internal bool IsPopupShowing { get; private set; }

        public void ShowDropDown()
        {
            // Only records the flag; no drop-down list is shown, as it would be on Android.
            IsPopupShowing = true;
        }
    }

    [Register("android/widget/Button", DoNotGenerateAcw = true)]
    public class Button : TextView
    {
        public Button(Context context) : this(context, null) { }

        public Button(Context context, IAttributeSet attrs) : this(context, attrs, 0) { }

        public Button(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            Clickable = true;
            Focusable = true;
        }

        protected Button(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Android.Text
{
    /// <summary>The change reported by TextView.TextChanged: count characters from start replaced the
    /// before characters that were there (Mono.Android keeps this type in Android.Text).</summary>
    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(System.Collections.Generic.IEnumerable<char> text, int start, int before, int after)
        {
            Text = text;
            Start = start;
            BeforeCount = before;
            AfterCount = after;
        }

        public System.Collections.Generic.IEnumerable<char> Text { get; }
        public int Start { get; }
        public int BeforeCount { get; }
        public int AfterCount { get; }
    }
}

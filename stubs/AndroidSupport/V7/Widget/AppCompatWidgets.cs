// Stand-in for Xamarin.Android.Support.v7.AppCompat's tinted widgets in
// Android.Support.V7.Widget: the platform widgets with a support background tint.
using System;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Android.Support.V7.Widget
{
    [Register("android/support/v7/widget/AppCompatButton", DoNotGenerateAcw = true)]
    public class AppCompatButton : Button
    {
        public AppCompatButton(Context context) : base(context) { }
        public AppCompatButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public AppCompatButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected AppCompatButton(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        /// <summary>
        /// Only stored in this stub, so no tint is drawn; the library class tints the button's
        /// background with it.
        /// </summary>
        public ColorStateList SupportBackgroundTintList { get; set; }
    }

    [Register("android/support/v7/widget/AppCompatEditText", DoNotGenerateAcw = true)]
    public class AppCompatEditText : EditText
    {
        /// <summary>
        /// Only the constructor with attributes (and the handle one) is here; the library class can
        /// also be built from a context alone or with a style attribute.
        /// </summary>
        public AppCompatEditText(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected AppCompatEditText(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/support/v7/widget/AppCompatSpinner", DoNotGenerateAcw = true)]
    // The real base is Spinner (an AdapterView), which the Android stand-ins do not have.
    public class AppCompatSpinner : Android.Views.ViewGroup
    {
        public AppCompatSpinner(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected AppCompatSpinner(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/support/v7/widget/AppCompatCheckBox", DoNotGenerateAcw = true)]
    public class AppCompatCheckBox : CheckBox
    {
        public AppCompatCheckBox(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected AppCompatCheckBox(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/support/v7/widget/AppCompatRadioButton", DoNotGenerateAcw = true)]
    public class AppCompatRadioButton : RadioButton
    {
        public AppCompatRadioButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected AppCompatRadioButton(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/support/v7/widget/AppCompatCheckedTextView", DoNotGenerateAcw = true)]
    public class AppCompatCheckedTextView : CheckedTextView
    {
        public AppCompatCheckedTextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected AppCompatCheckedTextView(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/support/v7/widget/AppCompatAutoCompleteTextView", DoNotGenerateAcw = true)]
    public class AppCompatAutoCompleteTextView : AutoCompleteTextView
    {
        public AppCompatAutoCompleteTextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected AppCompatAutoCompleteTextView(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/support/v7/widget/AppCompatMultiAutoCompleteTextView", DoNotGenerateAcw = true)]
    public class AppCompatMultiAutoCompleteTextView : MultiAutoCompleteTextView
    {
        public AppCompatMultiAutoCompleteTextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected AppCompatMultiAutoCompleteTextView(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/support/v7/widget/AppCompatRatingBar", DoNotGenerateAcw = true)]
    // The real base is RatingBar (an AbsSeekBar, a ProgressBar), which the Android stand-ins do not have.
    public class AppCompatRatingBar : ProgressBar
    {
        public AppCompatRatingBar(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected AppCompatRatingBar(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Android.Support.V7.Widget.Helper
{
    // The app imports this namespace (SearchCompactFragment.cs) without using a type from it; the
    // namespace's main type stands here so the import resolves.
    [Register("android/support/v7/widget/helper/ItemTouchHelper", DoNotGenerateAcw = true)]
    public class ItemTouchHelper : Java.Lang.Object
    {
    }
}

namespace Android.Support.V7.Internal.Widget
{
    /// <summary>
    /// Colours of theme attributes. There is no theme here (no styles are applied), so every
    /// attribute answers 0 (transparent).
    /// </summary>
    [Register("android/support/v7/internal/widget/ThemeUtils", DoNotGenerateAcw = true)]
    public static class ThemeUtils
    {
        public static int GetThemeAttrColor(Context context, int attr) => 0;

        public static int GetDisabledThemeAttrColor(Context context, int attr) => 0;
    }
}

// Stand-in for Mono.Android's other text widgets, which the code names only to create them from a
// layout tag (Context, IAttributeSet): CheckedTextView, Chronometer, DigitalClock,
// MultiAutoCompleteTextView, Switch and ToggleButton.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
    [Register("android/widget/CheckedTextView", DoNotGenerateAcw = true)]
    public class CheckedTextView : TextView
    {
        /// <summary>
        /// No checked state or check mark here.
        /// </summary>
        public CheckedTextView(Context context) : base(context) { }
        public CheckedTextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected CheckedTextView(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/widget/Chronometer", DoNotGenerateAcw = true)]
    public class Chronometer : TextView
    {
        /// <summary>
        /// No base time or ticking here; it stays a plain text view.
        /// </summary>
        public Chronometer(Context context) : base(context) { }
        public Chronometer(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected Chronometer(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/widget/DigitalClock", DoNotGenerateAcw = true)]
    public class DigitalClock : TextView
    {
        /// <summary>
        /// Shows no time here, unlike Android's clock, which updates its text every second.
        /// </summary>
        public DigitalClock(Context context) : base(context) { }
        public DigitalClock(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected DigitalClock(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/widget/MultiAutoCompleteTextView", DoNotGenerateAcw = true)]
    public class MultiAutoCompleteTextView : AutoCompleteTextView
    {
        public MultiAutoCompleteTextView(Context context) : base(context) { }
        public MultiAutoCompleteTextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected MultiAutoCompleteTextView(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/widget/Switch", DoNotGenerateAcw = true)]
    public class Switch : CompoundButton
    {
        public Switch(Context context) : base(context) { }
        public Switch(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected Switch(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/widget/ToggleButton", DoNotGenerateAcw = true)]
    public class ToggleButton : CompoundButton
    {
        public ToggleButton(Context context) : base(context) { }
        public ToggleButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected ToggleButton(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

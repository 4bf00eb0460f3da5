// Stand-in for Mono.Android's Android.Widget.NumberPicker: keeps its range, value and displayed
// values; a value the user picks raises ValueChanged.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
    [Register("android/widget/NumberPicker", DoNotGenerateAcw = true)]
    public class NumberPicker : LinearLayout
    {
        int minValue, maxValue, value;

        public NumberPicker(Context context) : this(context, null) { }

        public NumberPicker(Context context, IAttributeSet attrs) : base(context, attrs) { }

        protected NumberPicker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public int MinValue
        {
            get => minValue;
            set
            {
                // A negative value throws ArgumentException in this stub, where Android's
                // NumberPicker throws IllegalArgumentException.
                if (value < 0)
                    throw new ArgumentException("minValue must be >= 0");
                minValue = value;
                if (minValue > maxValue)
                    maxValue = minValue;
                this.value = Clamp(this.value);
            }
        }

        public int MaxValue
        {
            get => maxValue;
            set
            {
                if (value < 0)
                    throw new ArgumentException("maxValue must be >= 0");
                maxValue = value;
                if (maxValue < minValue)
                    minValue = maxValue;
                this.value = Clamp(this.value);
            }
        }

        /// <summary>Setting the value from code does not raise ValueChanged (as on Android).</summary>
        public int Value
        {
            get => value;
            set => this.value = Clamp(value);
        }

        internal string[] DisplayedValues { get; private set; }

        public void SetDisplayedValues(string[] displayedValues)
        {
            DisplayedValues = displayedValues;
        }

        public event EventHandler<ValueChangeEventArgs> ValueChanged;

        /// <summary>The user picks a value.</summary>
        internal void PickValue(int newValue)
        {
            int old = value;
            value = Clamp(newValue);
            if (old != value)
                ValueChanged?.Invoke(this, new ValueChangeEventArgs(old, value));
        }

        int Clamp(int v) => Math.Max(minValue, Math.Min(maxValue, v));

        public class ValueChangeEventArgs : EventArgs
        {
            public ValueChangeEventArgs(int oldVal, int newVal)
            {
                OldVal = oldVal;
                NewVal = newVal;
            }

            public int OldVal { get; }
            public int NewVal { get; }
        }
    }
}

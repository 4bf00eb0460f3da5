// Stand-in for MvvmCross-AndroidSupport's Cirrious.MvvmCross.Droid.Support.AppCompat.Widget.MvxAppCompatSpinner
// (and its Target.MvxAppCompatSpinnerSelectedItemBinding): a spinner with a SelectedItem, which
// the selected-item binding sets.
using System;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Util;
using Cirrious.MvvmCross.Binding;
using Cirrious.MvvmCross.Binding.Droid.Target;
using Cirrious.MvvmCross.Droid.Support.AppCompat.Widget;

namespace Cirrious.MvvmCross.Droid.Support.AppCompat.Widget
{
    public class MvxAppCompatSpinner : AppCompatSpinner
    {
        public MvxAppCompatSpinner(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public object SelectedItem { get; set; }
    }
}

namespace Cirrious.MvvmCross.Droid.Support.AppCompat.Target
{
    public class MvxAppCompatSpinnerSelectedItemBinding : MvxAndroidTargetBinding
    {
        public MvxAppCompatSpinnerSelectedItemBinding(MvxAppCompatSpinner spinner)
            : base(spinner)
        {
        }

        public override Type TargetType
        {
            get { return typeof(object); }
        }

        public override MvxBindingMode DefaultMode
        {
            get { return MvxBindingMode.TwoWay; }
        }

        protected override void SetValueImpl(object target, object value)
        {
            ((MvxAppCompatSpinner)target).SelectedItem = value;
        }
    }
}

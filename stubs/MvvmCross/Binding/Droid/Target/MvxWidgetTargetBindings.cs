// Stand-in for MvvmCross 3.x Cirrious.MvvmCross.Binding.Droid.Target widget bindings: a TextView's
// Text (two-way on an EditText, following the typed text), a CompoundButton's Checked and a
// SeekBar's Progress (two-way, following the user's changes), and an ImageView's image (Bitmap,
// Drawable, DrawableId: a Drawable, a Bitmap, a resource id or a drawable's resource name).
using System;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Widget;
using Cirrious.MvvmCross.Binding.Bindings.Target;

namespace Cirrious.MvvmCross.Binding.Droid.Target
{
    public class MvxTextViewTextTargetBinding : MvxAndroidTargetBinding
    {
        private bool _subscribed;

        public MvxTextViewTextTargetBinding(TextView textView)
            : base(textView)
        {
        }

        public override Type TargetType
        {
            get { return typeof(string); }
        }

        public override MvxBindingMode DefaultMode
        {
            get { return Target is EditText ? MvxBindingMode.TwoWay : MvxBindingMode.OneWay; }
        }

        // Setting the text the view already shows is skipped, so typing is not undone.
        protected override void SetValueImpl(object target, object value)
        {
            var textView = (TextView)target;
            var text = (string)value ?? string.Empty;
            if (textView.Text != text)
                textView.Text = text;
        }

        /// <summary>
        /// This stub subscribes to TextChanged on any TextView, so even a plain TextView reports
        /// its text back. MvvmCross's binding subscribes only when the view is an EditText, and
        /// then to AfterTextChanged.
        /// </summary>
        public override void SubscribeToEvents()
        {
            var textView = Target as TextView;
            if (textView == null || _subscribed)
                return;
            _subscribed = true;
            textView.TextChanged += OnTextChanged;
        }

        private void OnTextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            var textView = Target as TextView;
            if (textView != null)
                FireValueChanged(textView.Text);
        }

        protected override void Dispose(bool isDisposing)
        {
            var textView = Target as TextView;
            if (isDisposing && textView != null && _subscribed)
                textView.TextChanged -= OnTextChanged;
        }
    }

    public class MvxCompoundButtonCheckedTargetBinding : MvxAndroidTargetBinding
    {
        private bool _subscribed;

        public MvxCompoundButtonCheckedTargetBinding(CompoundButton button)
            : base(button)
        {
        }

        public override Type TargetType
        {
            get { return typeof(bool); }
        }

        public override MvxBindingMode DefaultMode
        {
            get { return MvxBindingMode.TwoWay; }
        }

        protected override void SetValueImpl(object target, object value)
        {
            ((CompoundButton)target).Checked = (bool)value;
        }

        public override void SubscribeToEvents()
        {
            var button = Target as CompoundButton;
            if (button == null || _subscribed)
                return;
            _subscribed = true;
            button.CheckedChange += OnCheckedChange;
        }

        private void OnCheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            FireValueChanged(e.IsChecked);
        }

        protected override void Dispose(bool isDisposing)
        {
            var button = Target as CompoundButton;
            if (isDisposing && button != null && _subscribed)
                button.CheckedChange -= OnCheckedChange;
        }
    }

    public class MvxSeekBarProgressTargetBinding : MvxAndroidTargetBinding
    {
        private bool _subscribed;

        public MvxSeekBarProgressTargetBinding(SeekBar seekBar)
            : base(seekBar)
        {
        }

        public override Type TargetType
        {
            get { return typeof(int); }
        }

        public override MvxBindingMode DefaultMode
        {
            get { return MvxBindingMode.TwoWay; }
        }

        protected override void SetValueImpl(object target, object value)
        {
            ((SeekBar)target).Progress = (int)value;
        }

        public override void SubscribeToEvents()
        {
            var seekBar = Target as SeekBar;
            if (seekBar == null || _subscribed)
                return;
            _subscribed = true;
            seekBar.ProgressChanged += OnProgressChanged;
        }

        private void OnProgressChanged(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            if (e.FromUser)
                FireValueChanged(e.Progress);
        }

        protected override void Dispose(bool isDisposing)
        {
            var seekBar = Target as SeekBar;
            if (isDisposing && seekBar != null && _subscribed)
                seekBar.ProgressChanged -= OnProgressChanged;
        }
    }

    public class MvxImageViewImageTargetBinding : MvxAndroidTargetBinding
    {
        public MvxImageViewImageTargetBinding(ImageView imageView)
            : base(imageView)
        {
        }

        public override Type TargetType
        {
            get { return typeof(object); }
        }

        protected override void SetValueImpl(object target, object value)
        {
            var imageView = (ImageView)target;
            if (value is Drawable drawable)
                imageView.SetImageDrawable(drawable);
            else if (value is Bitmap bitmap)
                imageView.SetImageBitmap(bitmap);
            else if (value is int id && id != 0)
                imageView.SetImageResource(id);
            else if (value is string name && name.Length > 0)
                SetImageByName(imageView, name);
            else
                imageView.SetImageDrawable(null);
        }

        private static void SetImageByName(ImageView imageView, string name)
        {
            var context = imageView.Context;
            var id = context == null ? 0 : context.Resources.GetIdentifier(name, "drawable", context.PackageName);
            if (id != 0)
                imageView.SetImageResource(id);
            else
                imageView.SetImageDrawable(null);
        }
    }
}

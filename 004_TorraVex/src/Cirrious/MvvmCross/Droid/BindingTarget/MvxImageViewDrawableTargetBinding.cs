/*
 * Two one-way Android binding targets set an ImageView's picture from a bound value. One takes a
 * numeric resource id; the other takes a drawable name and looks up its id at run time. Both log
 * any exception through MvxTrace and then rethrow it.
 */
namespace Cirrious.MvvmCross.Droid.BindingTarget
{
	using AdCallbacks;
	using Android.Graphics.Drawables;
	using Android.Widget;
	using Cirrious.CrossCore.Exceptions;
	using Cirrious.CrossCore.Platform;
	using Cirrious.MvvmCross.Binding;
	using Cirrious.MvvmCross.Binding.Droid.Target;

    /// <summary>
    /// Binding target that passes a bound integer resource id straight to the ImageView.
    /// </summary>
    public class MvxImageViewDrawableTargetBinding : MvxAndroidTargetBinding
    {
        public MvxImageViewDrawableTargetBinding(ImageView imageView)
            : base(imageView)
        { }

        public override System.Type TargetType
        {
            // The binding engine converts source values to this type before calling SetValueImpl.
            get { return typeof(int); }
        }

        protected ImageView ImageView
        {
            get { return (ImageView)Target; }
        }

        public override MvxBindingMode DefaultMode
        {
            get { return MvxBindingMode.OneWay; }
        }

        protected override void SetValueImpl(object target, object value)
        {
            var imageView = (ImageView)target;

            try
            {
                // The unboxing cast needs a boxed int, so a null or differently typed value throws
                // here and goes to the catch.
                imageView.SetImageResource((int)value);
            }
            catch (System.Exception exception)
            {
                MvxTrace.Error(exception.ToLongString());
                // Rethrowing keeps the failure visible to the caller after the full exception text
                // has been logged.
                throw;
            }
        }
    }

    /// <summary>
    /// Binding target that takes a resource name, such as an entry name in the app's drawables, and
    /// resolves it to an id before setting the image.
    /// </summary>
    public class MvxImageViewDrawableNameTargetBinding : MvxAndroidTargetBinding
    {
        public MvxImageViewDrawableNameTargetBinding(ImageView imageView)
            : base(imageView)
        {
        }

        public override System.Type TargetType
        {
            get { return typeof (string); }
        }

        protected ImageView ImageView
        {
            get { return (ImageView) Target; }
        }

        public override MvxBindingMode DefaultMode
        {
            get { return MvxBindingMode.OneWay; }
        }

        protected override void SetValueImpl(object target, object value)
        {
            var imageView = (ImageView) target;

            try
            {
                // A null value skips the lookup and becomes 0. A value that is not a string
                // reaches GetIdentifier as null. The lookup is scoped to the app's own package,
                // and an unknown name also yields 0.
                var resourceIdValue = (value == null)
                    ? 0
                    : Android.App.Application.Context.Resources.GetIdentifier(value as string, StringTable.GetString (10781),
                        Android.App.Application.Context.PackageName);

                // Android resource ids are positive, so any value of 0 or less counts as "no
                // resource".
                if (resourceIdValue > 0)
                {
                    ImageView.SetImageResource(resourceIdValue);
                }
                else
                {
                    // Clearing the drawable means a stale image never remains after the bound name
                    // becomes null or unresolvable.
                    ImageView.SetImageDrawable(null);
                }
            }
            catch (System.Exception exception)
            {
                MvxTrace.Error(exception.ToLongString());
                throw;
            }
        }
    }
}

// Stand-in for MvvmCross 3.x Cirrious.MvvmCross.Binding.Droid.Target.MvxAndroidTargetBinding: the
// base of custom target bindings on Android views (a converting target binding on the view).
using Cirrious.MvvmCross.Binding.Bindings.Target;

namespace Cirrious.MvvmCross.Binding.Droid.Target
{
    public abstract class MvxAndroidTargetBinding : MvxConvertingTargetBinding
    {
        protected MvxAndroidTargetBinding(object target)
            : base(target)
        {
        }
    }
}

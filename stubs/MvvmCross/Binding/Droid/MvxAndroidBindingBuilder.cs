// Stand-in for MvvmCross 3.x Cirrious.MvvmCross.Binding.Droid.MvxAndroidBindingBuilder: the binding
// builder on Android, which also registers the view factory that layouts are inflated through.
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Binding.Droid.Binders;

namespace Cirrious.MvvmCross.Binding.Droid
{
    public class MvxAndroidBindingBuilder : MvxBindingBuilder
    {
        public override void DoRegistration()
        {
            base.DoRegistration();
            Mvx.RegisterSingleton<IMvxAndroidViewFactory>(CreateAndroidViewFactory());
        }

        protected virtual IMvxAndroidViewFactory CreateAndroidViewFactory()
        {
            return new MvxAndroidViewFactory();
        }
    }
}

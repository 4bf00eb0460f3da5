// Stand-in for MvvmCross 3.x Cirrious.MvvmCross.Binding.Droid.MvxAndroidBindingBuilder: the binding
// builder on Android. Besides the registries it registers the view factory layouts are inflated
// through, the Android target bindings (Click, LongClick, Visible, Hidden, Text, Checked,
// Progress, Bitmap/Drawable/DrawableId, SelectedItem) and the default binding property of each
// view type (the one a binding that names none targets).
using Android.Views;
using Android.Widget;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Bindings.Target.Construction;
using Cirrious.MvvmCross.Binding.Droid.Binders;
using Cirrious.MvvmCross.Binding.Droid.Target;
using Cirrious.MvvmCross.Binding.Droid.Views;
using Cirrious.MvvmCross.Droid.Support.AppCompat.Target;
using Cirrious.MvvmCross.Droid.Support.AppCompat.Widget;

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

        protected override void FillTargetFactories(IMvxTargetBindingFactoryRegistry registry)
        {
            // Only these Android target bindings are registered in this stub, where MvvmCross
            // registers many more, so any other binding name is left to the base builder's
            // registrations.
            base.FillTargetFactories(registry);
            registry.RegisterCustomBindingFactory<View>("Click", view => new MvxViewClickBinding(view));
            registry.RegisterCustomBindingFactory<View>("LongClick", view => new MvxViewClickBinding(view, true));
            registry.RegisterCustomBindingFactory<View>("Visible", view => new MvxViewVisibleBinding(view));
            registry.RegisterCustomBindingFactory<View>("Hidden", view => new MvxViewVisibleBinding(view, true));
            registry.RegisterCustomBindingFactory<TextView>("Text", textView => new MvxTextViewTextTargetBinding(textView));
            registry.RegisterCustomBindingFactory<CompoundButton>("Checked", button => new MvxCompoundButtonCheckedTargetBinding(button));
            registry.RegisterCustomBindingFactory<SeekBar>("Progress", seekBar => new MvxSeekBarProgressTargetBinding(seekBar));
            foreach (var name in new[] { "Bitmap", "Drawable", "DrawableId" })
                registry.RegisterCustomBindingFactory<ImageView>(name, imageView => new MvxImageViewImageTargetBinding(imageView));
            registry.RegisterCustomBindingFactory<MvxAppCompatSpinner>("SelectedItem", spinner => new MvxAppCompatSpinnerSelectedItemBinding(spinner));
        }

        protected override void FillDefaultBindingNames(IMvxBindingNameRegistry registry)
        {
            base.FillDefaultBindingNames(registry);
            registry.AddOrOverwrite(typeof(TextView), "Text");
            registry.AddOrOverwrite(typeof(Button), "Click");
            registry.AddOrOverwrite(typeof(CompoundButton), "Checked");
            registry.AddOrOverwrite(typeof(SeekBar), "Progress");
            registry.AddOrOverwrite(typeof(ImageView), "Drawable");
            registry.AddOrOverwrite(typeof(MvxListView), "ItemsSource");
            registry.AddOrOverwrite(typeof(MvxAppCompatSpinner), "ItemsSource");
        }
    }
}

// Stand-in for MvvmCross 3.x Cirrious.MvvmCross.Binding.Droid.Binders.MvxBindingLayoutInflatorFactory:
// the LayoutInflater factory BindingInflate inflates through (as Factory2, so it is asked before
// any factory the inflater already had). For each element of the layout it creates the view with
// the registered view factory (the setup's; null leaves the element to the inflater's other
// factories and to the inflater), then reads the element's
// MvxBind text (and MvxLang: "Text Key" reads the text Key from the data context's TextSource)
// and registers one live binding per clause in the binding context, on the view.
using System;
using System.Collections.Generic;
using System.Globalization;
using Android.Content;
using Android.Util;
using Android.Views;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Converters;
using Cirrious.CrossCore.Exceptions;
using Cirrious.CrossCore.Platform;
using Cirrious.MvvmCross.Binding.Binders;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Bindings;
using Cirrious.MvvmCross.Binding.Droid.Views;
using Cirrious.MvvmCross.Localization;

namespace Cirrious.MvvmCross.Binding.Droid.Binders
{
    public class MvxBindingLayoutInflaterFactory : Java.Lang.Object, LayoutInflater.IFactory2
    {
        private readonly IMvxBindingContext _bindingContext;

        public MvxBindingLayoutInflaterFactory(IMvxBindingContext bindingContext)
        {
            _bindingContext = bindingContext;
        }

        public View OnCreateView(string name, Context context, IAttributeSet attrs)
        {
            return OnCreateView(null, name, context, attrs);
        }

        // The view for the element (null leaves it to the inflater), bound as its MvxBind says.
        public View OnCreateView(View parent, string name, Context context, IAttributeSet attrs)
        {
            IMvxAndroidViewFactory factory;
            if (!Mvx.TryResolve(out factory))
                factory = new MvxAndroidViewFactory();
            var view = factory.CreateView(parent, name, context, attrs);
            if (view != null)
                BindView(view, context, attrs);
            else if (MvxAttributeHelpers.ReadBindingText(context, attrs) != null)
                MvxBindingTrace.Trace(MvxTraceLevel.Warning, "No view made for <{0}>: its MvxBind is not applied", name);
            return view;
        }

        public void BindView(View view, Context context, IAttributeSet attrs)
        {
            var bindingText = MvxAttributeHelpers.ReadBindingText(context, attrs);
            if (bindingText != null)
            {
                foreach (var description in Parse(bindingText, view))
                    _bindingContext.RegisterBinding(view, new MvxFullBinding(view, description));
            }
            var languageText = MvxAttributeHelpers.ReadLanguageBindingText(context, attrs);
            if (languageText != null)
            {
                foreach (var description in Parse(languageText, view))
                    _bindingContext.RegisterBinding(view, new MvxFullBinding(view, ToLanguageBinding(description)));
            }
        }

        private static IEnumerable<MvxBindingDescription> Parse(string text, View view)
        {
            IMvxBindingDescriptionParser parser;
            if (!Mvx.TryResolve(out parser))
                parser = new MvxBindingDescriptionParser();
            try
            {
                return parser.Parse(text);
            }
            catch (Exception exception) when (exception is MvxException || exception is ArgumentException || exception is FormatException)
            {
                MvxBindingTrace.Trace(MvxTraceLevel.Error, "MvxBind \"{0}\" on {1} not understood: {2}", text, view.GetType().Name, exception.Message);
                return new MvxBindingDescription[0];
            }
        }

        // MvxLang "Target Key": the target shows TextSource's text for Key (one-way).
        private static MvxBindingDescription ToLanguageBinding(MvxBindingDescription description)
        {
            return new MvxBindingDescription
            {
                TargetName = description.TargetName,
                SourcePath = "TextSource",
                Converter = new MvxLanguageTextConverter(),
                ConverterParameter = description.HasLiteral ? description.Literal : description.SourcePath,
                HasFallbackValue = true,
                FallbackValue = description.HasLiteral ? description.Literal : description.SourcePath,
                Mode = MvxBindingMode.OneWay
            };
        }

        private class MvxLanguageTextConverter : IMvxValueConverter
        {
            public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            {
                var binder = value as IMvxLanguageBinder;
                var key = parameter as string;
                return binder == null || key == null ? MvxBindingConstant.UnsetValue : binder.GetText(key);
            }

            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            {
                return MvxBindingConstant.UnsetValue;
            }
        }
    }
}

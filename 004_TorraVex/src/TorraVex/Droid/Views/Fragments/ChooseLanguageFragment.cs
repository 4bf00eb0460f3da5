/*
 * Lets the user pick a content language from a wheel picker that lists every LanguageCode value by
 * its localized name. The choice is kept in two static fields, which ApplyLanguage later writes to
 * the view model. The picker index and the order of Enum.GetValues stay in step, so an index maps
 * straight back to a LanguageCode.
 */
using System;
using System.Linq;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Droid.Support.Fragging;
using Cirrious.MvvmCross.Droid.Support.Fragging.Fragments;
using TorraVex.Core.Services;
using TorraVex.Core.ViewModels;

namespace TorraVex.Droid.Views.Fragments
{
    [MvxOwnedViewModelFragment]
    [Register("torravex.droid.views.fragments.ChooseLanguageFragment")]
    public class ChooseLanguageFragment : MvxFragment<ChooseLanguageViewModel>
    {
        /// <summary>
        /// Static, so the last choice outlives this fragment instance and preselects the picker the
        /// next time the view is created.
        /// </summary>
        private static LanguageCode _language;

        private static UILanguage _uiLanguage;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);
            var bindingView = this.BindingInflate(Resource.Layout.frag_choose_language, null);

            var localeService = Mvx.Resolve<ILocaleService>();
            // Labels come from the locale service under the key "lang_" plus the enum member name,
            // in Enum.GetValues order, which the ValueChanged handler relies on to turn an index
            // back into a value.
            var numberList =
                Enum.GetValues(typeof(LanguageCode))
                    .Cast<int>()
                    .Select(e => localeService.GetText("lang_" + (LanguageCode)e))
                    .ToList();

            var picker = bindingView.FindViewById<NumberPicker>(Resource.Id.language_picker);
            picker.MinValue = 0;
            picker.MaxValue = numberList.Count() - 1;
            picker.SetDisplayedValues(numberList.ToArray());

            var ordinal = 0;
            // Finds the position of the stored language by comparing names; with no match the
            // picker keeps its starting value.
            foreach (var lang in Enum.GetValues(typeof(LanguageCode)))
            {
                if (lang.ToString() == _language.ToString())
                {
                    Console.WriteLine("Set " + ordinal);
                    picker.Value = ordinal;
                    break;
                }
                ordinal++;
            }

            picker.ValueChanged += (s, e) =>
            {
                Console.WriteLine("Changed to " + e.NewVal);
                // NewVal is a picker index, so index 2, for example, selects the third value that
                // Enum.GetValues returns.
                _language = (LanguageCode)Enum.GetValues(typeof(LanguageCode)).GetValue(e.NewVal);
                // English stays the UI language unless some UILanguage member has the same name as
                // the chosen content language.
                _uiLanguage = UILanguage.English;

                foreach (var uiLang in Enum.GetValues(typeof(UILanguage)))
                {
                    if (uiLang.ToString() == _language.ToString())
                    {
                        _uiLanguage = (UILanguage) uiLang;
                        break;
                    }
                }
            };

            return bindingView;
        }

        /// <summary>
        /// Until the picker raises ValueChanged, this applies whatever the static fields already
        /// hold from earlier use or their defaults.
        /// </summary>
        public void ApplyLanguage()
        {
            AdCallbacks.LanguageLocaleHelper.ApplyUILanguage(this.Activity, _uiLanguage);
            ViewModel.ContentLanguage = _language;
            ViewModel.UILanguage = _uiLanguage;
        }
    }
}

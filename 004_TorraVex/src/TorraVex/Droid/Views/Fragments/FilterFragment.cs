/*
 * Filter dialog for a FilterViewModel passed in at construction. It builds an alert dialog around
 * the inflated layout with cancel, apply and reset buttons. It binds the view model's genre
 * operator to a button label and raises Apply after running the apply command. The reset action is
 * attached in OnStart, once the dialog has created its buttons.
 */
using System;
using Android.OS;
using Android.Runtime;
using TorraVex.Core.ViewModels;
using Cirrious.MvvmCross.Droid.Support.Fragging;
using TorraVex.Droid.Utilities;
using Android.Support.V7.Widget;
using TorraVex.Core.Models;
using Cirrious.MvvmCross.Droid.Views;
using Android.Content;
using Android.Views;
using Android.Widget;
using TorraVex.Droid.Views.Extensions;
using Android.Support.V7.App;

using Cirrious.MvvmCross.Droid.Support.Fragging.Fragments;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Binding.BindingContext;
using Android.Support.V4.View;
using Android.App;

using I18N = TorraVex.Strings.I18NStrings;

namespace TorraVex.Droid.Views.Fragments
{
    [MvxOwnedViewModelFragment]
    [Register("torravex.droid.views.fragments.FilterFragment")]
    public class FilterFragment : FragmentDialogBase<FilterViewModel>
    {
        /// <summary>
        /// Raised with null event args right after ApplyCommand runs. It is invoked without a null
        /// check, so a subscriber must be attached before the positive button is pressed.
        /// </summary>
        public event EventHandler Apply;
        AppCompatButton _filterOperator;

        public FilterFragment(FilterViewModel viewModel)
             : base(Resource.Layout.Filter)
        {
            // Setting DataContext here makes ViewModel usable before OnCreateDialog and the
            // bindings run.
            this.DataContext = viewModel;
        }

        private GenreFilterOperator _currentGenreOperator;
        public GenreFilterOperator CurrentGenreOperator
        {
            get { return _currentGenreOperator; }
            // Writes to _filterOperator, which is only assigned in CreateDialogFromView. OnBinding
            // runs after that, so the button exists when the binding pushes a value. Any value
            // other than And shows the Or label.
            set
            {
                _currentGenreOperator = value;
                if (_currentGenreOperator == GenreFilterOperator.And)
                {
                    _filterOperator.Text = GetText(I18N.FilterGenreOptionAnd);
                }
                else
                {
                    _filterOperator.Text = GetText(I18N.FilterGenreOptionOr);
                }
            }
        }

        protected override Dialog CreateDialogFromView(View view)
        {
            // Looked up on the freshly inflated view, because the fragment's own View lookups may
            // return null for a dialog.
            _filterOperator = view.FindViewById<AppCompatButton>(Resource.Id.filter_operator);

            var dialog = new Android.Support.V7.App.AlertDialog.Builder(Activity, Resource.Style.GenreDialog)
                .SetTitle(GetText(I18N.FilterTitle))
                .SetNegativeButton(GetButtonText(I18N.FilterCancel), (sender, e) => { })
                .SetPositiveButton(GetButtonText(I18N.FilterApplu), (sender, e) =>
                {
                    ViewModel.ApplyCommand.Execute(null);
                    Apply (this, null);
                })
                .SetNeutralButton(GetButtonText(I18N.CommonReset), (sender, e) =>
                {

                })
                .SetView(view)
                .SetCancelable(true)
                .Create();

            return dialog;
        }

        protected override void OnBinding()
        {
            base.OnBinding();

            var set = this.CreateBindingSet<FilterFragment, FilterViewModel>();

            // The view model's CurrentGenreOperator flows into this property, whose setter updates
            // the button text.
            set.Bind(this).For(t => t.CurrentGenreOperator).To(vm => vm.CurrentGenreOperator);


            set.Apply();
        }

        public override void OnStart()
        {
            base.OnStart();

            // base.OnStart shows the dialog, so GetButton returns the created buttons only after
            // that call.
            Android.Support.V7.App.AlertDialog dialog = (Android.Support.V7.App.AlertDialog)this.Dialog;
            Button neutralButton = dialog.GetButton((int)DialogButtonType.Neutral);

            // OnStart runs each time the fragment starts, and each run adds another handler to the
            // same button.
            neutralButton.Click += (sender, e) =>
            {
                ViewModel.ResetCommand.Execute(null);
            };
        }

    }
}

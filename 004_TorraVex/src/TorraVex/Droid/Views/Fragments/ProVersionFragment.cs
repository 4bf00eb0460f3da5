/*
 * Shows the pro-version screen: a text view bound to the view model's status string, a buy button
 * that opens a coupon redeem dialog, and a restore item in the options menu. OnCreate sets the
 * title and enables the options menu, OnViewCreated wires the click handler and the binding, and
 * the dialog hands the typed coupon to the view model.
 */
using System;
using Android.Views;
using Android.Widget;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Droid.Support.Fragging;
using TorraVex.Core.ViewModels;
using TorraVex.Droid.Views.Extensions;
using Android.Content;
using Android.Support.V7.App;

namespace TorraVex.Droid.Views.Fragments
{
    [MvxOwnedViewModelFragment]
    public class ProVersionFragment : FragmentBase<ProVersionViewModel>
    {
        public ProVersionFragment() : base(Resource.Layout.fragment_pro) { }

        public override void OnCreate(Android.OS.Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			Title = GetText(Resource.String.pro);
			HasOptionsMenu = true;
		}
        
        /// <summary>
        /// Both views are used without null checks, so the layout must contain both ids.
        /// </summary>
        public override void OnViewCreated()
        {
            base.OnViewCreated();

            var proVersion = FindViewById<TextView>(Resource.Id.ProVersionTV);
            var buyButton = FindViewById<TextView>(Resource.Id.ProVersionBuyButton);

            buyButton.Click += (sender, args) => ShowRedeemDialog();

            // The binding keeps the text view's Text in step with ProVersionStatus once Apply is
            // called.
            var bindingSet = this.CreateBindingSet<ProVersionFragment, ProVersionViewModel>();
            bindingSet.Bind(proVersion).For(v => v.Text).To(vm => vm.ProVersionStatus);
            bindingSet.Apply();
        }

        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            inflater.Inflate(Resource.Menu.restore, menu);
            menu.SetItemsTintColorResource(Resource.Color.menu_text);
            base.OnCreateOptionsMenu(menu, inflater);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // Restore is handled here; every other item goes to the base class.
                case Resource.Id.restore_button:
                    ViewModel.RestoreCommand.Execute(null);
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Builds a fresh dialog around a plain EditText on each click; OK passes the field's
        /// current text, with null as the second argument, to SendCoupon, and Cancel just closes
        /// the dialog.
        /// </summary>
        void ShowRedeemDialog()
        {
			var couponInput = new EditText(Activity);
			var builder = new AlertDialog.Builder(Activity, Resource.Style.dialog)
					.SetView(couponInput)
					.SetTitle(Resource.String.redeem)
					.SetPositiveButton(Resource.String.ok,
							 (delegate { Console.WriteLine("mm"); ViewModel.SendCoupon(couponInput.Text, null); })
							)
					.SetNegativeButton(Resource.String.cancel, (delegate { }));

			var dialog = builder.Create();
			dialog.Show();
        }
    }
}

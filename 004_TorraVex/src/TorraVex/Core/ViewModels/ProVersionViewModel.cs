/*
 * Drives a pro-version screen: it works out whether pro access is permanent, subscribed, expired
 * or free, lists store products by price, and handles purchases, restores, resubmission of pending
 * receipts and coupon redemption. Access state is kept in
 * Services.UserPreference.PurchasedContent. The view model reads it and raises ProVersionStatus
 * after each operation that may change it. On first start, OnStart registers the instance with the
 * purchase service, syncs purchased content from the cloud, then updates the due date, fetches
 * products and checks pending receipts, in that order through nested callbacks. Every outcome
 * reaches the user by assigning MessageToUser.
 */
using System;
using Cirrious.MvvmCross.ViewModels;
using System.Windows.Input;
using TorraVex.Core.Services;
using TorraVex.Core.Portal;
using System.Collections.Generic;
using TorraVex.Core.Utilities;
using System.Text;

namespace TorraVex.Core.ViewModels
{
	public class ProVersionViewModel : BaseViewModel
	{
		#region Services Members

		private IInAppPurchaseService _iapService;

		private IPortalClient _portalClient;

		private IUserService _userService;

		#endregion

		#region Private Members

		private string _dueDate;

		private List<InAppPurchaseProduct> _products;

		private MvxCommand _resetSubscriptionCommand;

		private MvxCommand _restoreCommand;

		#endregion

		public ProVersionViewModel(IViewModelServiceLocator serviceLocator, IInAppPurchaseService iapService
			, IPortalClient portalClient, IUserService userService) : base(serviceLocator)
		{
			_iapService = iapService;
			_portalClient = portalClient;
			_userService = userService;
		}

		#region Override Methods

		/// <summary>
		/// Clears the busy indicator first. An IAPException gets its own dialog: a canceled
		/// purchase shows the exception message as it is, and any other purchase failure wraps the
		/// message in a localized text. Every other exception goes to the base handler.
		/// </summary>
		public override void HandleError(Exception ex)
		{
			BusyIndicator = null;

			if (ex is IAPException)
			{
				var _iapex = ex as IAPException;

				string title = Services.Localizer.GetText ("PRO_BP_INCOMPLETE_TITLE");

				string text;

				if (!_iapex.IsCanceled)
					text = string.Format (Services.Localizer.GetText ("PRO_BP_INCOMPLETE_TEXT2"), ex.Message);
				else
					text = ex.Message;
				
				string buttonText = GetButtonText ("M_OK");

				MessageToUser = new MessageToUser (title, text, buttonText, delegate() {
					return true;});

			}

			else
				base.HandleError (ex);
		}

		#endregion

		#region Public Properties

		public string DueDate 
		{ 
			get
			{ 
				return _dueDate;
			} 
			set
			{
				if (_dueDate == value)
					return;

				_dueDate = value;

				RaisePropertyChanged (() => DueDate);
				// ProVersionStatus is raised here as well, because the due date and the status
				// come from the same purchased content.
				RaisePropertyChanged (() => ProVersionStatus);
			}
		}

		public string DeviceId
		{
			get
			{
				return DeviceUID.Id;
			}
		}


		/// <summary>
		/// Checks run in order of precedence. If ProVersion is true, the result is Permanent even
		/// when the subscription status is Expired. Free is returned only when no earlier check
		/// matches.
		/// </summary>
		public ProStatus ProVersionStatus 
		{ 
			get 
			{
				if (Services.UserPreference.PurchasedContent.ProVersion)
					return ProStatus.Permanent;

				if (Services.UserPreference.PurchasedContent.ProSubsciptionStatus == ProSubsciptionStatus.Valid)
					return ProStatus.ValidSubscribed;

				if (Services.UserPreference.PurchasedContent.ProSubsciptionStatus == ProSubsciptionStatus.Expired)
					return ProStatus.ExpiredSubscribed;

				return ProStatus.Free;
			} 

		}

		public List<InAppPurchaseProduct> Products
		{
			get
			{
				return _products;
			}
			set
			{
				if (_products == value)
					return;

				_products = value;

				// List.Sort works in place, so the list the caller passed in is reordered,
				// cheapest first. Assigning the same list again returns early and does not sort it
				// again. A null list is stored without sorting.
				if (_products != null)
					_products.Sort ((x, y) => x.Price.CompareTo (y.Price));
				
				RaisePropertyChanged (() => Products);
			}
		}
	
		#endregion

		#region Public Methods

		public  void UpdateDueDate ()
		{
			var _due = Services.UserPreference.PurchasedContent.ProDueDateUtc;

			// A due date in the past shows FREE when its year is before 2014, and EXPIRED
			// otherwise.
			if (DateTime.UtcNow > _due)
			{
				if (_due.Year < 2014)
					DueDate = GetText ("FREE");
				else
					DueDate = GetText ("EXPIRED");
			}
			else
			{
				if (_due.Year >= 2113)
				{
					DueDate = GetText ("FOREVER");
				}
				else
				{
					var l = Services.Localizer;

					var text = new StringBuilder ();
					var ts = _due - DateTime.UtcNow;
					// Chooses the largest unit with at least one whole step, then adds the next
					// unit's remainder. For example, 2 days 5 h 30 min gives "2 days, 5 hours", 3
					// h 20 min gives "3 hours, 20 minutes", and 45 min gives "45 minutes".
					if (ts.TotalDays >= 1)
					{
						text.AppendFormat ("{0} {1}, {2} {3}", (int) ts.TotalDays, l.GetText ("PRO_DAYS"), ts.Hours, l.GetText ("PRO_HOURS"));
					}
					else if (ts.TotalHours >= 1)
					{
						text.AppendFormat ("{0} {1}, {2} {3}", (int) ts.TotalHours, l.GetText ("PRO_HOURS"), ts.Minutes, l.GetText ("PRO_MINUTES"));
					}
					else if (ts.TotalMinutes >= 0)
					{
						text.AppendFormat ("{0} {1}", (int) ts.TotalMinutes, l.GetText ("PRO_MINUTES"));
					}
				
					DueDate = text.ToString ();
				}

			}

			// Raised again even when DueDate did not change, because the DueDate setter skips
			// notifications for equal values.
			RaisePropertyChanged (() => ProVersionStatus);

		}


		#endregion

		protected override void OnStart (bool reactivated)
		{
			// A reactivated view returns early, so the cloud sync and the product fetch run only
			// on the first start.
			if (reactivated)
				return;

			_iapService.StatusUpdate = this;

			StatusChanged (ProgressStatus.Started);
			Services.UserPreference.PurchasedContent.SyncFromCloud (delegate {
				StatusChanged (ProgressStatus.Ended);
				UpdateDueDate();
				FetchProducts(false, CheckPendingPurchases);
			});
		
		}

		/// <summary>
		/// The refresh flag is passed straight to the purchase service. complete runs only after
		/// Products has been assigned and sorted, and a null complete is allowed.
		/// </summary>
		public void FetchProducts(bool refresh, Action complete)
		{
			_iapService.GetProducts (refresh, delegate(List<InAppPurchaseProduct> list) {

				Products = list;

				if (complete != null)
					complete();

			});
		}
			

		public void CheckPendingPurchases()
		{
			// The dialog appears only when stored receipts exist, and the text is formatted with
			// their count. The submit option returns true at once, before the resubmission
			// finishes. Only a successful resubmission updates the due date and shows a
			// confirmation; a failure shows nothing here.
			if (Services.UserPreference.PendingPurchasedProducts.Receipts.Count > 0)
			{
				string title = GetText("PRO_BP_RE_TITLE");
				string text = string.Format(GetText("PRO_BP_RE_TEXT"), Services.UserPreference.PendingPurchasedProducts.Receipts.Count);

				string okText = GetButtonText ("M_CLOSE");

				var msg =  new MessageToUser(title ,text, okText, delegate(){ return true; });

				msg.AddOption(GetButtonText("PRO_SUBMIT"), delegate() {
					_iapService.ResubmitPendingReceipts(delegate(bool success) {
						if (success)
						{
							UpdateDueDate();

							string tTitle = GetText("PRO_STORE_TITLE");
							string tText = GetText("PRO_BP_SH_TEXT");

							string tOkText = GetButtonText ("M_OK");

							MessageToUser = new MessageToUser(tTitle ,tText, tOkText, delegate(){ return true; });
						}
					});
					return true;
				}, MessageToUser.OptionStatus.Positive);

				MessageToUser = msg;
			}
		}

		public void PurchaseSubscription(InAppPurchaseProduct product, Action complete)
		{
			// When the device cannot make payments, a dialog is shown and BuyProduct is never
			// called.
			if (!_iapService.CanMakePayment ()) {
			
				string title = Services.Localizer.GetText ("PRO_BP_INCOMPLETE_TITLE");
			
				string text = Services.Localizer.GetText ("PRO_BP_RE_DUEDATE");

				string buttonText = GetButtonText ("M_OK");
			
				MessageToUser = new MessageToUser (title, text, buttonText, delegate() {
					return true;
				});
			
				return;		
			}


			_iapService.BuyProduct (product.ProductIdentifier, delegate(InAppPurchaseResult result) {

				// Only a successful purchase shows a message and raises ProVersionStatus. Other
				// results produce nothing here.
				if (result == InAppPurchaseResult.Succeeded)
				{
					string title = GetText("PRO_STORE_TITLE");
					string text = GetText("PRO_BP_SS_TEXT");

					string okText = GetButtonText ("M_OK");

					MessageToUser = new MessageToUser(title ,text, okText, delegate(){ return true; });
					MessageToUser.Icon = MessageIcon.Success;

					RaisePropertyChanged(() => ProVersionStatus);
				}
			});
		}

		public void SyncSubscription(Action complete)
		{}

		public void RestorePurchased()
		{
			// Restore reports through two callbacks. The first runs for each restored item and
			// refreshes the status. The second runs once at the end with the overall result and
			// the number of items restored.
			_iapService.Restore (delegate(string id, InAppPurchaseResult result) {
				// item restored

				if (result == InAppPurchaseResult.Succeeded)
				{
					RaisePropertyChanged(() => ProVersionStatus);

				}

			}, 
				delegate(InAppPurchaseResult result, int restored) {
				// restore complete
			
				if (result == InAppPurchaseResult.Succeeded)
				{
					// A successful restore with a count of zero shows a different text with no
					// icon.
					if (restored > 0)
					{
						string title = GetText("PRO_STORE_TITLE");
						string text = string.Format(GetText("PRO_BP_RESTORE_TEXT"), restored);

						string okText = GetButtonText ("M_OK");

						var msg =  new MessageToUser(title ,text, okText, delegate(){ return true; });
						msg.Icon = MessageIcon.Success;

						MessageToUser = msg;
					}
					else
					{
						string title = GetText("PRO_STORE_TITLE");
						string text = GetText("PRO_BP_RESTORE_TEXT2");

						string okText = GetButtonText ("M_OK");

						var msg =  new MessageToUser(title ,text, okText, delegate(){ return true; });
						msg.Icon = MessageIcon.None;

						MessageToUser = msg;
					}
				}

			});
		}

		/// <summary>
		/// Returns false and shows a prompt when no user is signed in. The login option opens
		/// UserLoginViewModel, and the cancel option only closes the prompt.
		/// </summary>
		public bool CheckUserLogin()
		{
			if (_userService.CurrentUser == null)
			{
				var msg = new MessageToUser (GetText ("PRO_COUPON_REQUIRE_USER_TITLE"), GetText ("PRO_COUPON_REQUIRE_USER_TEXT"));

				msg.AddOption (GetButtonText ("M_CANCEL"), delegate() {
					return true;
				});

				msg.AddOption (GetButtonText ("USER_LOGIN"), delegate() {

					ShowViewModelExt<UserLoginViewModel> ();
					return true;
				}, MessageToUser.OptionStatus.Positive);

				MessageToUser = msg;

				return false;
			}

			return true;
		}


		public System.Windows.Input.ICommand ResetSubscriptionCommand
		{
			get
			{
				// The command is created on first access and then reused. Each run flips the
				// permanent pro flag: a reset when it is set, an activation when it is not.
				return _resetSubscriptionCommand ?? (_resetSubscriptionCommand = new MvxCommand (() => {
					
					if (Services.UserPreference.PurchasedContent.ProVersion)
						Services.UserPreference.PurchasedContent.ResetProVersion();
					else
						Services.UserPreference.PurchasedContent.ActivateProVersion();
					RaisePropertyChanged(() => ProVersionStatus);


				}));
			}
		}

		public System.Windows.Input.ICommand RestoreCommand
		{
			get
			{
				return _restoreCommand ?? (_restoreCommand = new MvxCommand (() => {
					RestorePurchased ();
				}));
			}
		}

		public void SendCoupon(string couponCode, Action complete)
		{
			// With no signed-in user, the method returns without starting progress or calling
			// complete.
			if (_userService.CurrentUser == null)
				return;

			StatusChanged (ProgressStatus.Started);

			_portalClient.StartCouponTransaction (couponCode, _userService.CurrentUser.Id, delegate(TorraVex.Core.Models.Coupon coupon, Exception e) {

				// Progress ends before any branching, so every outcome below, including errors,
				// stops the busy state.
				StatusChanged(ProgressStatus.Ended);

				// Transport errors go through HandleError. complete still runs afterwards.
				if (e != null)
				{
					HandleError(e);
				}
				else
				{
					if (coupon == null)
					{
						string title = GetText ("TRANSACTION_ERROR_TITLE");
						string text = GetText ("TRANSACTION_ERROR_TEXT");

						string okText = GetButtonText ("M_OK");

						MessageToUser = new MessageToUser (title, text, okText, delegate() {
							return true;
						});
					}
					else
					{
						// Only the three listed statuses show a message. Any other code falls
						// through silently.
						switch(coupon.Code)
						{
						case (int)TorraVex.Core.Models.CouponStatus.Success:

							if (coupon.Detail != null)
							{
								// Only type 1 is acted on: the coupon's Value is added as days, so
								// a Value of 30 extends the subscription by 30 days. The portal
								// transaction is finished only after the subscription has been
								// added, and UpdateDueDate then refreshes the displayed time.
								// Other types show no message.
								if (coupon.Detail.Type == 1)
								{
									Services.UserPreference.PurchasedContent.AddProSubscription(TimeSpan.FromDays(coupon.Detail.Value));
									_portalClient.FinishCouponTransaction( coupon.Detail.Token );
									UpdateDueDate();

									string title = GetText ("TRANSACTION_CPN_TITLE");
									string text = GetText ("TRANSACTION_CPN_TEXT") + string.Format(GetText("TRANSACTION_CPN_TEXT2"), coupon.Detail.Value);

									string okText = GetButtonText ("M_OK");

									MessageToUser = new MessageToUser (title, text, okText, delegate() {
										return true;
									});
									MessageToUser.Icon = MessageIcon.Success;
								}
							}
							else
							{
								string title = GetText ("TRANSACTION_CPN_TITLE");
								string text = GetText ("TRANSACTION_CPN_TEXT3");

								string okText = GetButtonText ("M_OK");

								MessageToUser = new MessageToUser (title, text, okText, delegate() {
									return true;
								});
								MessageToUser.Icon = MessageIcon.Failed;
							}
							break;
						case (int)TorraVex.Core.Models.CouponStatus.InvalidOrAlreadyUsed:
						{
							string title = GetText ("TRANSACTION_CPN_TITLE");
							string text = GetText ("TRANSACTION_CPN_TEXT4");

							string okText = GetButtonText ("M_OK");

							MessageToUser = new MessageToUser (title, text, okText, delegate() {
								return true;
							});
							MessageToUser.Icon = MessageIcon.Failed;
							break;
						
						}
						case (int)TorraVex.Core.Models.CouponStatus.Expired:
						{
							string title = GetText ("TRANSACTION_CPN_TITLE");
							string text = GetText ("TRANSACTION_CPN_TEXT5");

							string okText = GetButtonText ("M_OK");

							MessageToUser = new MessageToUser (title, text, okText, delegate() {
								return true;
							});
							MessageToUser.Icon = MessageIcon.Failed;
							break;
						}
						}
					}
				}

				// Reached after every branch of the portal callback, so the caller is always
				// notified once a response arrives.
				if (complete != null)
					complete();
			});
		}


	}
}

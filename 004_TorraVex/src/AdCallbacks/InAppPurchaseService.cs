using System;
using System.Collections.Generic;
using System.Linq;
using TorraVex.Core;
using TorraVex.Core.Models;
using TorraVex.Core.Utilities;
using TorraVex.Core.Services;
using TorraVex.Core.Portal;
using Cirrious.CrossCore.Core;

namespace AdCallbacks
{
	/// <summary>
	/// Holds the services and callback slots for purchases; the constructor only stores its
	/// dependencies and nothing here calls the portal yet.
	/// </summary>
	internal class InAppPurchaseService : IInAppPurchaseService
	{
		/// <summary>
		/// Each path carries a {device_id} placeholder that has to be replaced before the request
		/// is sent.
		/// </summary>
		public const string PurchasePath = "/purchase/{device_id}/";
		public const string ProSubscriptionPath = "/prosubscription/{device_id}/";
		public const string PurchaseTransferPath = "/purchasetransfer/{device_id}/";

		IUserPreferenceService userPreferenceService;
		IPortalClient portalClient;
		IMvxMainThreadDispatcher mvxMainThreadDispatcher;
		ILocaleService LocalizedText;
		ITrackingService trackingService;
		DateTime lastProductsRetrieved;
		/// <summary>
		/// Stays null until a product list has been retrieved, so readers of it must handle null.
		/// </summary>
		List<InAppPurchaseProduct> products = null;

		Action<InAppPurchaseResult> buyComplete;
		Action<List<InAppPurchaseProduct>> getProductsComplete;
		Action<string, InAppPurchaseResult> restoreEachComplete;
		Action<InAppPurchaseResult> restoreAllComplete;

		private TorraVex.Core.Utilities.IStatusUpdate statusUpdate;

		public InAppPurchaseService(IUserPreferenceService userPreferenceService
			, IPortalClient portalClient
			, IMvxMainThreadDispatcher mvxMainThreadDispatcher
			, ILocaleService localeService
			, ITrackingService trackingService
			)
		{
			this.userPreferenceService = userPreferenceService;
			this.portalClient = portalClient;
			this.mvxMainThreadDispatcher = mvxMainThreadDispatcher;
			this.LocalizedText = localeService;
			this.trackingService = trackingService;
		}

		/// <summary>
		/// The status sink is set from outside after construction and may be null.
		/// </summary>
		public TorraVex.Core.Utilities.IStatusUpdate StatusUpdate
		{
			get { return statusUpdate; }
			set { statusUpdate = value; }
		}

		/// <summary>
		/// Paying needs the store's billing client, and this build has none, so no payment can be
		/// made on this device.
		/// </summary>
		public bool CanMakePayment()
		{
			return false;
		}

		/// <summary>
		/// The products the portal lists for this version; the list is kept and fetched again only
		/// on refresh or after an hour.
		/// </summary>
		public void GetProducts(bool refresh, Action<List<InAppPurchaseProduct>> complete)
		{
			if (!refresh && products != null && (DateTime.Now - lastProductsRetrieved).TotalHours < 1)
			{
				Deliver(() => complete(products), complete);
				return;
			}

			getProductsComplete = complete;
			portalClient.GetShopProductsByVersion((list, exception) => {
				var callback = getProductsComplete;
				getProductsComplete = null;
				if (exception != null || list == null)
				{
					Fail(exception ?? new Exception("No products"));
					Deliver(() => callback(products), callback);
					return;
				}

				products = list.Select(p => new InAppPurchaseProduct {
					ProductIdentifier = p.ProductId,
					Name = p.Name,
					Description = p.Description,
					// The store prices a product; with no billing client there is no price to show.
					Price = string.Empty,
					OldPrice = p.OldPrice,
					Badge = p.Badge
				}).ToList();
				lastProductsRetrieved = DateTime.Now;
				Deliver(() => callback(products), callback);
			});
		}

		/// <summary>
		/// Without a billing client a purchase cannot start: it fails with an IAPException.
		/// </summary>
		public void BuyProduct(string productId, Action<InAppPurchaseResult> complete)
		{
			buyComplete = complete;
			Fail(new IAPException(LocalizedText.GetText("PRO_BP_NO_STORE"), false));
			var callback = buyComplete;
			buyComplete = null;
			Deliver(() => callback(InAppPurchaseResult.Failed), callback);
		}

		/// <summary>
		/// Sends each receipt still waiting on this device to the portal as a pro subscription; a
		/// receipt the portal takes is removed and the subscription's due date saved. complete gets
		/// true when every receipt went through.
		/// </summary>
		public void ResubmitPendingReceipts(Action<bool> complete)
		{
			var pending = userPreferenceService.PendingPurchasedProducts;
			var receipts = pending.Receipts.Keys.ToList();
			if (receipts.Count == 0)
			{
				Deliver(() => complete(true), complete);
				return;
			}

			int remaining = receipts.Count;
			bool allSucceeded = true;
			foreach (var receipt in receipts)
			{
				string receiptData = receipt;
				portalClient.SubmitProSubscription(ProSubscriptionPath, DeviceUID.Id, PurchaseType.PlayStore, receiptData, (subscription, exception) => {
					mvxMainThreadDispatcher.RequestMainThreadAction(() => {
						if (exception == null && subscription != null)
						{
							pending.RemoveReceipt(receiptData);
							pending.SaveLocal();
							var purchased = userPreferenceService.PurchasedContent;
							purchased.ProDueDateUtc = DateTimeExtensions.FromUnixTimestamp(subscription.DueDate);
							purchased.SaveLocal();
						}
						else
						{
							allSucceeded = false;
							if (exception != null)
								Fail(exception);
						}

						remaining--;
						if (remaining == 0 && complete != null)
							complete(allSucceeded);
					});
				});
			}
		}

		/// <summary>
		/// The store's purchases are what a restore brings back; with no billing client there are
		/// none, so nothing is restored.
		/// </summary>
		public void Restore(Action<string, InAppPurchaseResult> eachComplete, Action<InAppPurchaseResult, int> allComplete)
		{
			restoreEachComplete = eachComplete;
			restoreAllComplete = result => allComplete(result, 0);
			var callback = restoreAllComplete;
			restoreEachComplete = null;
			restoreAllComplete = null;
			Deliver(() => callback(InAppPurchaseResult.Succeeded), allComplete);
		}

		void Deliver(Action action, Delegate callback)
		{
			if (callback == null)
				return;
			mvxMainThreadDispatcher.RequestMainThreadAction(action);
		}

		void Fail(Exception exception)
		{
			var sink = statusUpdate;
			if (sink == null)
				return;
			mvxMainThreadDispatcher.RequestMainThreadAction(() => sink.HandleError(exception));
		}
	}
}

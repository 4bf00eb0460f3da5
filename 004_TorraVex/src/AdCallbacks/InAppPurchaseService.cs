using System;
using System.Collections.Generic;
using TorraVex.Core;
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

		private Utilities.IStatusUpdate statusUpdate;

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
		public Utilities.IStatusUpdate StatusUpdate
		{
			get { return statusUpdate; }
			set { statusUpdate = value; }
		}
	}
}

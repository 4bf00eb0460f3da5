/*
 * In-app purchase contract: check whether payments are possible, list products with optional
 * refresh, buy by product id and resubmit pending receipts. Restore takes a callback for each item
 * and a final callback that also receives an int.
 */
using System.Collections.Generic;
using TorraVex.Core.Models;
using TorraVex.Core.Utilities;
using System;

namespace TorraVex.Core.Services
{
    public interface IInAppPurchaseService
    {
        IStatusUpdate StatusUpdate { get; set; }

        bool CanMakePayment();
        void GetProducts(bool refresh, Action<List<InAppPurchaseProduct>> products);
        void BuyProduct(string productId, Action<InAppPurchaseResult> complete);
        void ResubmitPendingReceipts(Action<bool> complete);
        void Restore(Action<string, InAppPurchaseResult> eachComplete, Action<InAppPurchaseResult, int> allComplete);
    }
}

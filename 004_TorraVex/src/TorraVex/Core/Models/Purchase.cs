/*
 * JSON models for purchase data read through Newtonsoft.Json: JsonProperty maps snake_case names
 * such as product_id and expire_in_minutes, while unmarked properties keep their own names.
 */
using Newtonsoft.Json;
using ProtoBuf;
using System.Collections.Generic;

namespace TorraVex.Core.Models
{
    public class TransferPurchaseToken
    {
        public TransferPurchaseToken()
        {

        }

        public string Token { get; set; }

        [JsonProperty("expire_in_minutes")]
        public int ExpiredDurationInMinutes { get; set; }
    }

    public class Purchase
    {
        public Purchase()
        {

        }

        [JsonProperty("product_id")]
        public string ProductId { get; set; }

        public int Amount { get; set; }
    }

    public class PurchaseCollection : List<Purchase>
    {
        public PurchaseCollection()
        {

        }
    }

    public class PurchaseResult
    {
        public PurchaseResult()
        {

        }

        public bool Result { get; set; }

        public string Message { get; set; }
    }

    public class ProSubscription
    {
        public ProSubscription()
        {

        }

        /// <summary>
        /// The due_timestamp value is kept as the raw number read from JSON; nothing here converts
        /// it to a date.
        /// </summary>
        [JsonProperty("due_timestamp")]
        public long DueDate { get; set; }
    }
}

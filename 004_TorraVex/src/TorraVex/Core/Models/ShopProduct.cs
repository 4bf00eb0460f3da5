/*
 * Models shop responses: ShopProduct carries a status code, a message and product identifiers, and
 * ShopProductMore describes one product, collected in ShopProductMoreList.
 */
using System.Collections.Generic;
using Newtonsoft.Json;


namespace TorraVex.Core.Models
{
	public class ShopProduct
	{
		public int Code
		{
			set;
			get;
		}

		public string Message
		{
			set;
			get;
		}

		/// <summary>
		/// This is filled from the JSON key detail, not from products.
		/// </summary>
		[JsonProperty("detail")]
		public string[] Products
		{
			set;
			get;
		}

		public ShopProduct()
		{
		}
	}

	public class ShopProductMore
	{
		[JsonProperty("product_id")]
		public string ProductId
		{
			set;
			get;
		}

		public string Name
		{
			set;
			get;
		}

		public string Description
		{
			set;
			get;
		}

		/// <summary>
		/// The price is kept as the raw JSON string and is not parsed as a number.
		/// </summary>
		[JsonProperty("old_price")]
		public string OldPrice
		{
			set;
			get;
		}

		public string Badge
		{
			set;
			get;
		}

		public ShopProductMore()
		{
		}
	}

	public class ShopProductMoreList : List<ShopProductMore>
	{
		public ShopProductMoreList()
		{
		}
	}
}

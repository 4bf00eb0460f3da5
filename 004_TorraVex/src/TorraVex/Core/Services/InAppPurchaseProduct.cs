/*
 * Holds one store product's display data as strings, with the platform's own product object kept
 * untyped in NativeProduct.
 */
namespace TorraVex.Core.Services
{
	public class InAppPurchaseProduct
	{
		public string ProductIdentifier { get; set; }
		public string Name { get; set; }
		public string Description { get; set; }
		public string Price { get; set; }
		public string OldPrice { get; set; }
		public string Badge { get; set; }
		public object NativeProduct { get; set; }
	}
}

// Stand-in for Xamarin.InAppBilling.Purchase (Xamarin.InAppBilling component): a purchase the user owns, as
// answered by GetPurchases.
namespace Xamarin.InAppBilling
{
	public class Purchase
	{
		public string ProductId { get; set; }

		public string OrderId { get; set; }

		/// <summary>
		/// Milliseconds since 1970-01-01.
		/// </summary>
		public long PurchaseTime { get; set; }

		public string PurchaseToken { get; set; }
	}
}

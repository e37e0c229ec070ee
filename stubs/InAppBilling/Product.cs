// Stand-in for Xamarin.InAppBilling.Product (Xamarin.InAppBilling component): a product the store offers, as
// answered by QueryInventoryAsync.
namespace Xamarin.InAppBilling
{
	public class Product
	{
		public string ProductId { get; set; }

		public string Title { get; set; }

		public string Price { get; set; }
	}
}

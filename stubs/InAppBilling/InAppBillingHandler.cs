// Stand-in for Xamarin.InAppBilling.InAppBillingHandler (Xamarin.InAppBilling component): the billing calls of
// a connected store. It answers unpaid: the store offers no product and the user owns nothing unless a test's
// own call fills Products or Purchases, and every purchase is refused (BuyProductError, BILLING_UNAVAILABLE).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;

namespace Xamarin.InAppBilling
{
	public class InAppBillingHandler
	{
		/// <summary>
		/// The store's BILLING_UNAVAILABLE response code, given for every refused purchase.
		/// </summary>
		public const int BillingUnavailable = 3;

		/// <summary>
		/// The store's ITEM_NOT_OWNED response code, given when consuming a purchase the user does not own.
		/// </summary>
		public const int ItemNotOwned = 8;

		/// <summary>
		/// Products the store offers, per item type ("inapp", "subs"). Empty unless a test fills it.
		/// </summary>
		public static readonly Dictionary<string, List<Product>> Products = new Dictionary<string, List<Product>>();

		/// <summary>
		/// Purchases the user owns, per item type ("inapp", "subs"). Empty unless a test fills it.
		/// </summary>
		public static readonly Dictionary<string, List<Purchase>> Purchases = new Dictionary<string, List<Purchase>>();

		public event Action<string> InAppBillingProcesingError;

		public event Action<int, Bundle> OnGetProductsError;

		public event Action<Bundle> OnInvalidOwnedItemsBundleReturned;

		public event Action<int, Purchase, string, string> OnProductPurchased;

		public event Action<int, string> OnProductPurchasedError;

		public event Action<string> OnPurchaseConsumed;

		public event Action<int, string> OnPurchaseConsumedError;

		public event Action<Purchase, string, string> OnPurchaseFailedValidation;

		public event Action OnUserCanceled;

		public event Action<int, Bundle> QueryInventoryError;

		public event Action<int, string> BuyProductError;

		public Task<IList<Product>> QueryInventoryAsync(IList<string> skuList, string itemType)
		{
			List<Product> offered;
			IList<Product> result = new List<Product>();
			if (Products.TryGetValue(itemType, out offered)) {
				result = offered.Where(p => skuList.Contains(p.ProductId)).ToList();
			}
			return Task.FromResult(result);
		}

		public void BuyProduct(Product product)
		{
			BuyProductError?.Invoke(BillingUnavailable, product.ProductId);
		}

		public IList<Purchase> GetPurchases(string itemType)
		{
			List<Purchase> owned;
			if (Purchases.TryGetValue(itemType, out owned)) {
				return new List<Purchase>(owned);
			}
			return new List<Purchase>();
		}

		public bool ConsumePurchase(Purchase purchase)
		{
			foreach (var owned in Purchases.Values) {
				if (owned.Remove(purchase)) {
					OnPurchaseConsumed?.Invoke(purchase.PurchaseToken);
					return true;
				}
			}
			OnPurchaseConsumedError?.Invoke(ItemNotOwned, purchase.PurchaseToken);
			return false;
		}

		public void HandleActivityResult(int requestCode, Result resultCode, Intent data)
		{
		}
	}
}

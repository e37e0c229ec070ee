/*
 * Tests the store manager against a scripted billing handler, whose products come from the static
 * InAppBillingHandler.Products table. Each test first connects. Product data arrives through the
 * ProductsReceived event, which the test awaits. A payment's outcome arrives through the
 * ProductPaymentFaild or ProductPaymentSucceeded event.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LibInAppBilling;
using Xamarin.InAppBilling;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The collection name puts these tests in one collection with the other classes that share the
	/// app's state, so xUnit runs them one at a time.
	/// </summary>
	[Collection("Billing")]
	public class LibInAppBillingTests
	{
		const string TicketId = "lanvarex.nonrenewable.payterm30";

		readonly MFStoreManager store;

		public LibInAppBillingTests(BillingApp app)
		{
			// The app's billing manager made the one store manager of the app.
			store = MFStoreManager.Instance;
		}

		[Fact]
		public async Task TheStoreReportsNoOwnedProduct()
		{
			Assert.True(await store.Connect(1));

			Assert.Null(store.LoadPurchasedItems(null));
		}

		[Fact]
		public async Task APurchaseIsRefused()
		{
			// Only this id is in the handler's product table, so the second id asked for below is
			// left out of the answer, and Assert.Single expects exactly one product.
			InAppBillingHandler.Products["inapp"] = new List<Product> { new Product { ProductId = TicketId, Title = "30 days", Price = "¥360" } };
			try
			{
				Assert.True(await store.Connect(1));
				var received = new TaskCompletionSource<IList<MFProduct>>();
				// TrySetResult lets a repeated event pass without throwing once the result is
				// already set.
				MFProductRequestEventHandler onReceived = (s, a) => received.TrySetResult(a.ValidPrducts);
				IList<MFProduct> products;
				store.ProductsReceived += onReceived;
				try
				{
					store.RequestProductData(new List<string> { TicketId, "lanvarex.autorenewable.payterm365" });
					products = await received.Task.WaitAsync(TimeSpan.FromSeconds(10));
				}
				finally
				{
					// The store is a single shared instance, so handlers are removed even when the
					// wait fails; otherwise they would fire in later tests.
					store.ProductsReceived -= onReceived;
				}
				var product = Assert.Single(products);
				Assert.Equal("¥360", product.Price);

				MFPaymentFaildEventArgs failed = null;
				MFReceipt receipt = null;
				MFPaymentFaildEventHandler onFailed = (s, a) => failed = a;
				MFPaymentEventHandler onPaid = (s, a) => receipt = a.Receipt;
				store.ProductPaymentFaild += onFailed;
				store.ProductPaymentSucceeded += onPaid;
				try
				{
					Assert.True(store.RequestPayment(product));
				}
				finally
				{
					store.ProductPaymentFaild -= onFailed;
					store.ProductPaymentSucceeded -= onPaid;
				}

				// The payment events fire before RequestPayment returns, so they can be checked as
				// soon as it has returned.
				Assert.Null(receipt);
				Assert.Equal((ulong)InAppBillingHandler.BillingUnavailable, failed.Code);
				Assert.Equal(TicketId, failed.ProductId);
				Assert.Null(store.LoadPurchasedItems(null));
			}
			finally
			{
				// Emptying the shared table leaves later tests with no products.
				InAppBillingHandler.Products.Clear();
			}
		}
	}
}

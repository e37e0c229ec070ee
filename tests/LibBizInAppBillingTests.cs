/*
 * Tests the in-app billing manager against the static offer and purchase tables of
 * InAppBillingHandler and a local page server. Member purchase history must survive an encode and
 * decode round trip, and decoding must reject any other serialized type. A product request lists
 * only products that are both on the page and offered by the store. A refused payment raises the
 * failure event instead of success, and an owned ticket's term and purchase time are read from the
 * store's purchase record.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using LibBizInAppBilling;
using LibInAppBilling;
using Xamarin.InAppBilling;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The app makes one billing manager (the member manager holds it), and only the first store
	/// manager made in a process holds the store connection. The billing tests share that one and
	/// run one after another, since they set the store stand-in's offer and ownership.
	/// </summary>
	public class BillingApp
	{
		public MFInAppBillingManager Manager { get; }

		public BillingApp()
		{
			// The store connects once per process, through the activity that Forms was started with:
			// every test that starts the app shares this collection, so this manager comes first.
			Xamarin.Forms.Forms.Init(new Android.App.Activity(), null);
			Manager = new MFInAppBillingManager("test-public-key");
		}
	}

	[CollectionDefinition("Billing")]
	public class BillingCollection : ICollectionFixture<BillingApp>
	{
	}

	[Collection("Billing")]
	public class LibBizInAppBillingTests
	{
		const string TicketId = "lanvarex.nonrenewable.payterm30";

		readonly MFInAppBillingManager manager;

		public LibBizInAppBillingTests(BillingApp app)
		{
			manager = app.Manager;
		}

		/// <summary>
		/// Builds a product list page with status code 0 and one info block per product, holding
		/// its display name and product id.
		/// </summary>
		static string ProductPage(params (string name, string id)[] products)
		{
			var html = "<html><body><div id=\"mapfanpurchaseinfo\">\n"
				+ "<div id=\"status\"><span id=\"code\">0</span><span id=\"message\">OK</span></div>\n";
			foreach (var p in products)
			{
				html += "<div title=\"info\"><span title=\"display_name\">" + p.name + "</span>"
					+ "<span title=\"product_id\">" + p.id + "</span></div>\n";
			}
			return html + "</div></body></html>";
		}

		[Fact]
		public void PayingMemberHistoryEncodesAndDecodes()
		{
			var bought = new DateTime(2024, 3, 1, 10, 30, 0);
			var history = new List<MFPayingMemberInfo>
			{
				new MFPayingMemberInfo { PurchaseTime = bought, EfectiveTime = bought.AddDays(5), Term = 30, TransactionId = "GPA.1", ProductId = TicketId },
				new MFPayingMemberInfo { PurchaseTime = bought.AddDays(40), EfectiveTime = bought.AddDays(40), Term = 7, TransactionId = "GPA.2", ProductId = "lanvarex.nonrenewable.payterm7" },
			};

			var decoded = MFPayingMemberInfo.Decode(MFPayingMemberInfo.Encode(history));

			Assert.Equal(2, decoded.Count);
			Assert.Equal(bought.AddDays(5), decoded[0].EfectiveTime);
			Assert.Equal("GPA.2", decoded[1].TransactionId);
			Assert.Equal(7, decoded[1].Term);
			// The effective time is five days after purchase and the term is 30. The expiry
			// expected is 23:59:59 on the day 30 days after the effective day.
			Assert.Equal(new DateTime(2024, 4, 5, 23, 59, 59), MFInAppBillingManager.CalculationExpiryTimeFromTicketInfo(decoded[0]));
		}

		[Fact]
		public void DecodeRefusesAnyOtherType()
		{
			var stream = new System.IO.MemoryStream();
#pragma warning disable SYSLIB0011
			// A list of strings serialized the same way and base64 encoded must make Decode throw
			// rather than return it.
			new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(stream, new List<string> { "not a member" });
#pragma warning restore SYSLIB0011

			Assert.Throws<SerializationException>(() => MFPayingMemberInfo.Decode(Convert.ToBase64String(stream.ToArray())));
		}

		[Fact]
		public async Task APurchaseIsRefusedByTheStore()
		{
			// The store offers only the 30-day ticket. Products is static, so the finally block
			// clears it for the tests that follow.
			InAppBillingHandler.Products["inapp"] = new List<Product> { new Product { ProductId = TicketId, Title = "store title", Price = "¥360" } };
			try
			{
				List<MFProductInfo> products;
				// The page also lists an auto-renewing product that the store does not offer, so
				// that product must be left out.
				using (var server = new TestServer(r => TestServer.Text(200, "text/html", ProductPage(("30日チケット", TicketId), ("1年更新", "lanvarex.autorenewable.payterm365")))))
				{
					products = await manager.ProductRequestAsync(server.Url + "purchase/list.html");
				}

				// Only what the store offers is listed, with the page's title and the store's price.
				var product = Assert.Single(products);
				Assert.Equal("30日チケット", product.Title);
				Assert.Equal("¥360", product.Price);
				Assert.Equal(MFProductType.Ticket, product.Type);

				MFGeneralErrorEventArgs failed = null;
				var paid = false;
				MFGeneralErrorEventHandler onFailed = (s, a) => failed = a;
				MFTicketPaymentSucceededHandler onPaid = (s, a) => paid = true;
				// Handlers are removed in finally because every test in the collection shares this
				// manager.
				manager.ProductPaymentFaild += onFailed;
				manager.TicketPaymentSucceeded += onPaid;
				try
				{
					// The request is accepted, but the refusal is raised through
					// ProductPaymentFaild before the call returns, carrying the store's code and
					// the product id.
					Assert.True(manager.RequestPayment(TicketId));
				}
				finally
				{
					manager.ProductPaymentFaild -= onFailed;
					manager.TicketPaymentSucceeded -= onPaid;
				}

				Assert.False(paid);
				Assert.NotNull(failed);
				Assert.Equal(InAppBillingHandler.BillingUnavailable, failed.Code);
				Assert.Equal(TicketId, failed.Description);
				// Nothing was bought, so there is no ticket.
				Assert.Null(await manager.GetTicketInfo());
			}
			finally
			{
				InAppBillingHandler.Products.Clear();
			}
		}

		[Fact]
		public async Task AnOwnedTicketRunsForTheTermInItsProductId()
		{
			var bought = new DateTime(2024, 1, 31, 8, 0, 0, DateTimeKind.Utc);
			// One owned purchase of the ticket, with its time given in Unix milliseconds from a
			// UTC instant.
			InAppBillingHandler.Purchases["inapp"] = new List<Purchase>
			{
				new Purchase { ProductId = TicketId, OrderId = "GPA.7", PurchaseTime = new DateTimeOffset(bought).ToUnixTimeMilliseconds() }
			};
			try
			{
				var info = await manager.GetTicketInfo();

				// The term of 30 matches the number at the end of the ticket's product id.
				Assert.Equal(30, info.Term);
				Assert.Equal("GPA.7", info.TransactionId);
				var local = bought.ToLocalTime();
				// The purchase time is read back in local time.
				Assert.Equal(local, info.PurchaseTime);
			}
			finally
			{
				InAppBillingHandler.Purchases.Clear();
			}
		}
	}
}

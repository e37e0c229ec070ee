/*
 * Wraps an MFStoreManager to sell and restore in-app products. ProductRequestAsync downloads an
 * HTML page of product ids and display names, connects to the store, and matches the store's
 * products to those ids, caching them for RequestPayment, so that call must come first. Store
 * callbacks are passed on as this class's own events, with nonrenewable receipts turned into
 * MFPayingMemberInfo and other receipts into an expiry date. Expiry comes from the product id: the
 * day count after payterm in a nonrenewable id is added to the purchase date, then moved to
 * 23:59:59 that day. GetTicketInfo, GetSubscriptionInfo and UpdateTicketInfoAsync read owned
 * purchases, and the last consumes an expired ticket and waits for the store's reply.
 */
using System;
using System.Collections.Generic;
using Android.Util;
using LibInAppBilling;
using HtmlAgilityPack;
using LibHttp;
using System.Threading.Tasks;
using System.Text;
using LibHttp.Common;
using System.Security.Cryptography;
using System.Linq;

namespace LibBizInAppBilling
{
	public class MFTicketPaymentSucceededEventArgs : EventArgs
	{
		public MFPayingMemberInfo Info { get; internal set; }
	}

	public class MFSubscriptioPaymentSucceededEventArgs : EventArgs
	{
		public DateTime ExpiryDate { get; internal set; }
		public string TransactionId { get; internal set; }
	}

	public class MFRestoreSucceededEventArgs : EventArgs
	{
		public DateTime ExpiryDate { get; internal set; }
	}
	public class MFGeneralErrorEventArgs : EventArgs
	{
		public long Code { get; internal set; }
		public string Description { get; internal set; }
	}

	public class MFInAppBillingManager
	{
		private MFStoreManager storeManager;
		/// <summary>
		/// Product id to display name, refilled by ParseProductInfo on every product request.
		/// </summary>
		private Dictionary<string, string> idNameDictionary;
		private Dictionary<string, MFProduct> idProductDictionary;
		/// <summary>
		/// Product ids in page order; ProductRequestAsync walks this list so its result keeps that
		/// order.
		/// </summary>
		private List<string> productIdList;
		/// <summary>
		/// Prefix AnalyzeProductId expects on product ids; static and set by every constructor, so
		/// the static expiry helpers give 0-day terms until a manager has been created.
		/// </summary>
		static private string packageName;
		/// <summary>
		/// Filled from the page's status element; keeps its last value if a page has none.
		/// </summary>
		public int ProductStatusCode { get; private set; }
		public string ProductStatusMessage { get; private set; }
		/// <summary>
		/// These markers are searched for inside product ids and passed as filters to
		/// LoadPurchasedItems and Restore.
		/// </summary>
		private const string nonRenewableType = "nonrenewable";
		private const string autoRenewableType = "autorenewable";
		private const string payTermKey = "payterm";


		public MFInAppBillingManager (string key)
		{
			// Handlers are attached before anything else so no store callback goes unrelayed.
			storeManager = new MFStoreManager (key);
			storeManager.ProductPaymentSucceeded+= OnProductPaymentSucceeded;
			storeManager.ProductPaymentFaild += OnProductPaymentFaild;
			storeManager.PaymentUserCanceled += OnPaymentUserCanceled;
			storeManager.RestoreSucceeded+= OnRestorSucceeded;
			storeManager.RestoreFailed += OnRestorFailed;
			storeManager.Deferred+= OnDeferred;
			storeManager.OtherErrorOccured+= OnOtherErrorOccured;
			InitializeForPlatforms ();
		}
		#region MFInAppBillingManagerEvent
		public event MFTicketPaymentSucceededHandler TicketPaymentSucceeded;
		public event MFSubscriptioPaymentSucceededHandler SubscriptioPaymentSucceeded;
		public event MFNortifyEventHandler Deferred;
		public event MFGeneralErrorEventHandler ProductPaymentFaild;
		public event MFPaymentUserCanceledEventHandler PaymentUserCanceled;
		public event MFRestoreSucceededEventHandler RestoreSucceeded;
		public event MFGeneralErrorEventHandler RestoreFailed;
		public event MFGeneralErrorEventHandler ConsumeFailed;
		public event MFGeneralErrorEventHandler OtherError;
		public event MFNortifyEventHandler ICloudUpdated;
		#endregion


		/// <summary>
		/// 購入可能な商品を要求
		/// </summary>
		/// <param name="productUrl">商品情報を記載したURL</param>
		/// <returns></returns>
		public async Task<List<MFProductInfo>> ProductRequestAsync(string productUrl){
			// Fetches the product page with a 30-second timeout; a failed request or an
			// unparseable page returns null before the store is contacted.
			var httpManager = new MFHttpManager () {
				Timeout = 30 * 1000,
				MethodType = MFHttpMethodType.Get
			};
			var result = await httpManager.Request (productUrl);
			if (!result || !ParseProductInfo (httpManager.ContentString)) {
				return null;
			}
			var productIds = MakeRequestIds ();
			// Connect is awaited with 30; a failed connection falls through to return null.
			var conectResult = await storeManager.Connect (30);
			if (conectResult) {
				var products = await StoreProductRequestAsync (productIds);
				var list = new List<MFProductInfo> ();
				// Rebuilt on each call, so RequestPayment only knows products from the latest
				// successful request.
				idProductDictionary = new Dictionary<string,MFProduct> ();
				// The outer loop over page order decides the output order and drops ids the store
				// did not return: page A,B,C with store reply C,A gives A,C.
				foreach (var id in productIdList) {
					foreach(var product in products){
						if (product.ProductId == id) {
							MFProductInfo info = new MFProductInfo ();
							info.Title = idNameDictionary [product.ProductId];
							info.Price = product.Price;
							info.ProductId = product.ProductId;
							// Only the substring autorenewable makes a subscription; every other
							// id is listed as a ticket.
							if (product.ProductId.Contains ("autorenewable")) {
								info.Type = MFProductType.Subscription;
							} else {
								info.Type = MFProductType.Ticket;
							}
							list.Add (info);
							idProductDictionary.Add (info.ProductId, product);
							// The break right after Remove stops the inner enumeration, and later
							// ids search a shorter list.
							products.Remove (product);
							break;
						}
					}
				}
				return list;
			}
			return null;
		}

		public bool RequestPayment(string productId){
			// Needs a prior successful ProductRequestAsync that returned productId; otherwise the
			// dictionary lookup throws.
			return storeManager.RequestPayment (idProductDictionary [productId]);
		}

		public void Restore(){
			storeManager.Restore (new List<string>{ autoRenewableType, payTermKey });
		}

		/// <summary>
		/// Adds Term days to the effective time and moves to day end: effective on day 10 with Term
		/// 30 expires at 23:59:59 on day 40.
		/// </summary>
		public static DateTime CalculationExpiryTimeFromTicketInfo(MFPayingMemberInfo info){
			return CalculationExpandTime(info.EfectiveTime.AddDays (info.Term));
		}

		public static DateTime CalculationExpiryTimeFromReceipt(MFReceipt receipt){
			// Autorenewable ids and ids without the prefix give 0, so expiry is the end of the
			// purchase day.
			int term = AnalyzeProductId (receipt.ProductId);
			return CalculationExpandTime(receipt.PurchaseTime.AddDays (term));
		}

		public static DateTime CalculationExpandTime(DateTime date){
			// Drops the time of day, including milliseconds; the resulting Kind is Unspecified.
			return new DateTime (date.Year, date.Month, date.Day, 23, 59, 59);
		}

		public bool CanMakePayments(){
			return storeManager.CanMakePayments ();
		}

		/// <summary>
		/// Reads the root element found by id: a child with id status supplies code and message,
		/// and each child titled info adds one product. Any exception, such as a missing root, a
		/// child without the expected attribute or a non-numeric code, returns false.
		/// </summary>
		private bool ParseProductInfo(string contentString){
			idNameDictionary = new Dictionary<string, string> ();
			productIdList = new List<string> ();
			try{
				var doc = new HtmlDocument ();
				doc.LoadHtml (contentString);
				var nodeObjList = doc.GetElementbyId ("mapfanpurchaseinfo").ChildNodes;
				foreach (var node in nodeObjList) {
					// Text and other attribute-less nodes are skipped.
					if (node.Attributes.Count == 0) {
						continue;
					}
					if (node.Attributes ["id"] != null && node.Attributes ["id"].Value.Equals("status")) {
						var statusNodes = node.ChildNodes;
						foreach (var data in statusNodes) {
							if (data.Attributes.Count == 0) {
								continue;
							}
							if (data.Attributes ["id"].Value == "code") {
								ProductStatusCode = int.Parse (data.InnerHtml);
							} else if (data.Attributes ["id"].Value == "message") {
								ProductStatusMessage = data.InnerHtml;
							}
						}
					}
					if(node.Attributes["title"] != null && node.Attributes ["title"].Value.Equals("info")){
						string name = string.Empty;
						string id = string.Empty;
						var dataList = node.ChildNodes;
						foreach (var data in dataList) {
							if (data.Attributes.Count == 0) {
								continue;
							}
							if (data.Attributes ["title"].Value == "display_name") {
								name = data.InnerHtml;
							} else if (data.Attributes ["title"].Value == "product_id") {
								id = data.InnerHtml;
							} 
						}
						// Entries missing either field are ignored; a repeated id makes Add throw,
						// which fails the whole parse.
						if (name != string.Empty && id != string.Empty) {
							idNameDictionary.Add (id, name);
							productIdList.Add(id);
						}
					}
				}
			}catch{
				return false;
			}
			return true;
		}

		private IList<string> MakeRequestIds(){
			// Same ids as productIdList, taken from the dictionary keys.
			List<string> ids = new List<string> ();
			foreach (var pair in idNameDictionary) {
				ids.Add (pair.Key);
			}
			return ids;
		}

		/// <summary>
		/// Turns the store's event-based product request into a task: handlers set result, the
		/// request is sent, and a background loop polls every 10 ms until a handler has run.
		/// Failure yields an empty list, never null.
		/// </summary>
		private async Task<List<MFProduct>> StoreProductRequestAsync(IList<string> products){
			List<MFProduct> result = null;
			storeManager.ProductsReceived += delegate(object sender, MFRequestProductEventArgs args) {
				result = new List<MFProduct> (args.ValidPrducts);
			};
			storeManager.ProductReciveFailed += delegate(object sender, MFProductRequestFailedArgs args) {
				result = new List<MFProduct> ();
			};
			// Sent only after both handlers are attached, so an immediate reply is still caught.
			storeManager.RequestProductData (products);
			await Task.Run (() => {
				while(result == null){
					Task.Delay(10).Wait();
				}
			});
			return result;
		}

		/// <summary>
		/// Term in days from an id shaped as prefix, one separator character, then type: with
		/// prefix P, P.nonrenewable_payterm30 leaves nonrenewable_payterm30, and the text after
		/// payterm parses to 30.
		/// </summary>
		private static int AnalyzeProductId(string productId){
			string recordPeriod;
			if (productId.StartsWith (packageName)) {
				recordPeriod = productId.Substring (packageName.Length+1);
			} else {
				// Ids without the prefix have no term.
				return 0;
			}
			// Only this check ignores case; the payterm search and the autorenewable check are
			// case-sensitive.
			if (recordPeriod.StartsWith (nonRenewableType,StringComparison.OrdinalIgnoreCase)) {
				recordPeriod = recordPeriod.Substring (recordPeriod.IndexOf (payTermKey) + payTermKey.Length);
				return int.Parse (recordPeriod);
			} else if (recordPeriod.StartsWith(autoRenewableType)) {
				return 0;
			} else {
				// Any other type after the prefix counts as one year.
				return 365;
			}
		}

		private void OnProductPaymentFaild(object sender, MFPaymentFaildEventArgs args)
		{
			if (ProductPaymentFaild != null) {
				// The failed product id travels in Description.
				ProductPaymentFaild (this, new MFGeneralErrorEventArgs{ Code = (long)args.Code, Description = args.ProductId });
			}
		}

		private void OnPaymentUserCanceled(object sender, EventArgs args)
		{
			if (PaymentUserCanceled != null) {
				PaymentUserCanceled (this, args);
			}
		}

		private void OnRestorSucceeded(object sender, MFPaymentEventArgs args)
		{
			if (RestoreSucceeded != null) {
				// A missing receipt is reported as DateTime.MinValue.
				DateTime date = (args.Receipt != null) ? args.Receipt.ExpiryDate : DateTime.MinValue;
				RestoreSucceeded (this, new MFRestoreSucceededEventArgs{ ExpiryDate = date});
			}
		}

		private void OnRestorFailed(object sender, MFStoreErrorEventArgs args)
		{
			if (RestoreFailed != null) {
				RestoreFailed (this, new MFGeneralErrorEventArgs { Code = (long)args.Code, Description = args.Description });
			}
		}

		private void OnOtherErrorOccured(object sender, MFStoreErrorEventArgs args)
		{
			if (OtherError != null) {
				OtherError (this, new MFGeneralErrorEventArgs { Code = (long)args.Code, Description = args.Description });
			}
		}

		private void OnDeferred(object sender, EventArgs args)
		{
			if (Deferred != null) {
				Deferred (this, args);
			}
		}
		public async Task<MFPayingMemberInfo> GetTicketInfo()
		{
			// Reads nonrenewable purchases and builds info from the first one, with the effective
			// time starting at purchase time; a failed connection or a null list returns null.
			if (await storeManager.Connect (30)) {
				IList<MFReceipt> list = storeManager.LoadPurchasedItems (new List<string>{ nonRenewableType, payTermKey });
				if (list != null) {
					MFReceipt receipt = list.First ();
					return new MFPayingMemberInfo {
						PurchaseTime = receipt.PurchaseTime,
						EfectiveTime = receipt.PurchaseTime,
						TransactionId = receipt.TransactionId,
						Term = AnalyzeProductId (receipt.ProductId),
						ProductId = receipt.ProductId
					};
				}
			}
			return null;
		}

		public async Task<MFReceipt> GetSubscriptionInfo(DateTime nowTime)
		{
			if (await storeManager.Connect (30)) {
				IList<MFReceipt> list = storeManager.LoadPurchasedItems (new List<string>{ autoRenewableType, payTermKey });
				if (list != null) {
					var item = list.First ();
					// The receipt's expiry is replaced by the end of nowTime's day, not computed
					// from the receipt.
					item.ExpiryDate = CalculationExpandTime (nowTime);
					return item;
				}
			}
			return null;
		}

		public async Task UpdateTicketInfoAsync(MFPayingMemberInfo info, DateTime nowTime)
		{
			if (await storeManager.Connect (30)) {
				IList<MFReceipt> list = storeManager.LoadPurchasedItems (new List<string>{ nonRenewableType, payTermKey });
				if (list != null) {
					MFReceipt receipt = list.First ();
					// Consumes only when the first ticket's day-end expiry is before nowTime.
					if (CalculationExpiryTimeFromReceipt (receipt) < nowTime) {
						bool consuming = true;
						// Both handlers clear the flag so the wait below ends on either outcome;
						// they are attached before Consume so an immediate reply is seen.
						storeManager.PurchaseConsumed += (s, a) => {
							consuming = false;
						};
						storeManager.ConsumeFailed += (s, a) => {
							consuming = false;
							if (ConsumeFailed != null) {
								ConsumeFailed (this, new MFGeneralErrorEventArgs{ Code = (long)a.Code, Description = a.Description });
							}
						};
						storeManager.Consume (receipt);
						// Polls every 10 ms on a background task until the store answers.
						await Task.Run (() => {
							while (consuming) {
								Task.Delay (10).Wait ();
							}
						});
					}
				}
			}
		}

		public void EndPayment(string transactionId){
		}

		static public string Obfuscation(string originalText)
		{
			// Returns the SHA-1 hash of the text's UTF-8 bytes as 40 uppercase hex digits.
			byte[] baseArray = Encoding.UTF8.GetBytes (originalText);
			var sha = new SHA1CryptoServiceProvider ();
			byte[] hashArray = sha.ComputeHash (baseArray);
			var data = new StringBuilder ();
			for (int i = 0; i < hashArray.Length; ++i) {
				data.AppendFormat ("{0:X2}", hashArray [i]);
			}
			return data.ToString ();
		}

		static public bool CanUseICloud()
		{
			return true;
		}
		void InitializeForPlatforms ()
		{
			// Sets the static prefix that AnalyzeProductId strips from product ids.
			packageName = "lanvarex";
		}

		private void OnProductPaymentSucceeded(object sender, MFPaymentEventArgs args)
		{
			// Ids containing nonrenewable become tickets with a Term read from the id; every other
			// receipt is reported as a subscription that expires at the end of its purchase day.
			if (args.Receipt.ProductId.Contains ("nonrenewable")) {
				var info = new MFPayingMemberInfo ();
				info.PurchaseTime = args.Receipt.PurchaseTime;
				info.EfectiveTime = args.Receipt.PurchaseTime;
				info.ProductId = args.Receipt.ProductId;
				info.Term = AnalyzeProductId (info.ProductId);
				info.TransactionId = args.Receipt.TransactionId;
				if (TicketPaymentSucceeded != null) {
					TicketPaymentSucceeded (this, new MFTicketPaymentSucceededEventArgs{ Info = info});
				}
			} else {
				if (SubscriptioPaymentSucceeded != null) {
					SubscriptioPaymentSucceeded (this, new MFSubscriptioPaymentSucceededEventArgs {
						ExpiryDate = CalculationExpandTime (args.Receipt.PurchaseTime),
						TransactionId = args.Receipt.TransactionId
					});
				}
			}
		}
	}
}

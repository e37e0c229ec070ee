using System;
using System.Collections.Generic;
using System.Linq;

#if __ANDROID__
using Xamarin.InAppBilling;
using Xamarin.Forms;
using Android.Content;
#endif

namespace LibInAppBilling {
    public delegate void MFProductRequestEventHandler(object sender, MFRequestProductEventArgs args);
    public delegate void MFProductRequestFailedEventHandler(object sender, MFProductRequestFailedArgs args);
    public delegate void MFPaymentEventHandler(object sender, MFPaymentEventArgs args);
    public delegate void MFPaymentFaildEventHandler(object sender, MFPaymentFaildEventArgs args);
    public delegate void MFPaymentUserCanceledEventHandler(object sender, EventArgs args);
    public delegate void MFPurchaseConsumedEventHandler(object sender, MFPurchaseConsumedEventArgs args);
    public delegate void MFSotreErrorEventHandler(object sender, MFStoreErrorEventArgs args);
    public delegate void MFStoreEventHandler(object sender, EventArgs args);

    /// <summary>
    /// ストアとのやり取りを媒介するクラスです。アプリ1つにつき、1インスタンスを作成できます。
    /// </summary>
    public class MFStoreManager {

        public static MFStoreManager Instance { get; private set; }

        public event MFProductRequestEventHandler ProductsReceived;

        public event MFProductRequestFailedEventHandler ProductReciveFailed;

        public event MFPaymentEventHandler ProductPaymentSucceeded;

        public event MFPaymentFaildEventHandler ProductPaymentFaild;

        public event MFPaymentUserCanceledEventHandler PaymentUserCanceled;

        public event MFPurchaseConsumedEventHandler PurchaseConsumed;
        public event MFSotreErrorEventHandler ConsumeFailed;

        public event MFSotreErrorEventHandler OtherErrorOccured;

        public event MFStoreEventHandler Restored;

        public event MFPaymentEventHandler RestoreSucceeded;

        public event MFSotreErrorEventHandler RestoreFailed;

        /// <summary>
        /// トランザクションから購入の決済が作成・更新されたときに呼び出されます。
        /// 今の所、Androidでは何も実装していないため、使用できません。
        /// </summary>
        public event MFStoreEventHandler Deferred;

        public event MFStoreEventHandler Purchasing;

        const ulong ResponseCodeFailedValidation = 11111;
        const ulong ResponseCodeInvalidOwnedItems = 22222;
        const ulong ResponseCodeProcesingError = 33333;

        static InAppBillingServiceConnection serviceConnection;

        private bool isConnectTrying;

        private bool isConnected;

        InAppBillingErrorType? supportErrorStatus; 

        /// <param name="publicKey">Google playのデベロッパーコンソールでアプリの詳細画面から確認できる公開鍵</param>
        public MFStoreManager(string publicKey) {
            if (serviceConnection == null) {
                serviceConnection = new InAppBillingServiceConnection((Android.App.Activity)Forms.Context, publicKey);
                serviceConnection.OnConnected += OnServiceConnected;
                serviceConnection.OnInAppBillingError += OnInAppBillingError;
                serviceConnection.OnDisconnected += OnServiceDisconnected;

                // try connecting to the billing service
                isConnectTrying = true;
                serviceConnection.Connect();

                Instance = this;
            }
        }

        /// <summary>
        /// 指定した時間待っても接続が出来ない場合はfalseを返してメソッドから抜けます。
        /// </summary>
        public async System.Threading.Tasks.Task<bool> Connect(int timeout) {

            if (supportErrorStatus != null)
                return false;

            if (isConnected)
                return true;

            if (isConnectTrying == false) {
                isConnectTrying = true;
                serviceConnection.Connect();
            }

            timeout *= 100;

            await System.Threading.Tasks.Task.Run(() => {
                for (int sec = 0; sec < timeout; sec++) {
                    if (supportErrorStatus != null)
                        break;

                    if (isConnected)
                        break;

                    Java.Lang.Thread.Sleep(10);
                }
            });

            return isConnected;
        }

        /// <summary>
        /// 電子商品情報を取得するメソッドを呼び出すクラスです。
        /// </summary>
        public async void RequestProductData(IList<string> productIds) {
            var list = await this.QueryInventoryAsync(productIds, "inapp");
            var subsList = await this.QueryInventoryAsync(productIds, "subs");
            var products = list as List<MFProduct>;
            products.AddRange(subsList);

            this.ProductsReceived?.Invoke(this, new MFRequestProductEventArgs { ValidPrducts = products });
        }

        /// <summary>
        /// 指定した電子商品の購入を開始するメソッドを呼び出すメソッドです。
        /// </summary>
        /// <param name="product"></param>
        public bool RequestPayment(MFProduct product) {
            var iabProduct = product?.RawData as Xamarin.InAppBilling.Product;
            if (iabProduct != null) {
                serviceConnection.BillingHandler.BuyProduct(iabProduct);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 指定した購入完了した電子商品を消費するメソッドを呼び出すメソッドです。
        /// </summary>
        public bool Consume(MFReceipt receipt) {
            var iabPurchase = receipt.RawData as Xamarin.InAppBilling.Purchase;
            if (iabPurchase != null) {
                return serviceConnection.BillingHandler.ConsumePurchase(iabPurchase);
            }
            return false;
        }

        public void Restore(IList<string> keywords) {
        }

        public IList<MFReceipt> LoadPurchasedItems(List<string> keywords) {
            var result = new List<MFReceipt>();

            var inAppPurchases = serviceConnection.BillingHandler.GetPurchases("inapp");
            if (inAppPurchases != null) {
                foreach (var purchase in inAppPurchases) {
                    if (this.IsTarget(purchase.ProductId, keywords)) {
                        var receipt = new MFReceipt();
                        receipt.ProductId = purchase.ProductId;

                        var orgin = new DateTime(1970, 1, 1);
                        receipt.PurchaseTime = orgin.AddMilliseconds(purchase.PurchaseTime).ToLocalTime();

                        receipt.TransactionId = purchase.OrderId;
                        receipt.RawData = purchase;
                        result.Add(receipt);
                    }

                }
            }

            var subsPurchases = serviceConnection.BillingHandler.GetPurchases("subs");
            if (subsPurchases != null) {
                foreach (var purchase in subsPurchases) {
                    if (this.IsTarget(purchase.ProductId, keywords)) {
                        var receipt = new MFReceipt();
                        receipt.ProductId = purchase.ProductId;

                        var orgin = new DateTime(1970, 1, 1);
                        receipt.PurchaseTime = orgin.AddMilliseconds(purchase.PurchaseTime).ToLocalTime();

                        receipt.TransactionId = purchase.OrderId;
                        receipt.RawData = purchase;
                        result.Add(receipt);
                    }
                }
            }

            if (result.Count <= 0)
                return null;

            return result;
        }

        /// <summary>
        /// 指定した決済完了した商品の購入にかかわる処理を終了する場合に呼び出します。
        /// </summary>
        public void EndPayment(string transactionId) {
        }

        /// <summary>
        /// 購入処理が行えるか確認するメソッドを呼び出します。
        /// </summary>
        /// <returns></returns>
        public bool CanMakePayments() {
            return true;
        }

        public void HandleActivityResult(int requestCode, Android.App.Result resultCode, Intent data) {
            serviceConnection?.BillingHandler.HandleActivityResult(requestCode, resultCode, data);
        }

        private MFStoreManager() {
            if (this.RestoreSucceeded != null) {
                ;
            }
            if (this.RestoreFailed != null) {
                ;
            }
            if (this.Purchasing != null) {
                ;
            }
            if (this.Deferred != null) {
                ;
            }
            if (this.Restored != null) {
                ;
            }

        }

        async System.Threading.Tasks.Task<List<MFProduct>> QueryInventoryAsync(IList<string> productIds, string type) {
            var subProducts = await serviceConnection.BillingHandler.QueryInventoryAsync(productIds, type);
            var subsList = new List<MFProduct>();
            if (subProducts != null) {
                foreach (var item in subProducts) {
                    var pr = new MFProduct();
                    pr.ProductId = item.ProductId;
                    pr.Title = item.Title;
                    pr.Price = item.Price;
                    pr.RawData = item;
                    subsList.Add(pr);
                }
            }
            return subsList;
        }

        void OnServiceConnected() {
            this.isConnectTrying = false;

            // These events will fire when things are purchased or refunded
            serviceConnection.BillingHandler.InAppBillingProcesingError += OnInAppBillingProcesingError;
            serviceConnection.BillingHandler.OnGetProductsError += OnGetProductsError;

            serviceConnection.BillingHandler.OnInvalidOwnedItemsBundleReturned += OnInvalidOwnedItemsBundleReturned;
            serviceConnection.BillingHandler.OnProductPurchased += OnProductPurchased;
            serviceConnection.BillingHandler.OnProductPurchasedError += OnProductPurchasedError;
            serviceConnection.BillingHandler.OnPurchaseConsumed += OnPurchaseConsumed;
            serviceConnection.BillingHandler.OnPurchaseConsumedError += OnPurchaseConsumedError;
            serviceConnection.BillingHandler.OnPurchaseFailedValidation += OnPurchaseFailedValidation;
            serviceConnection.BillingHandler.OnUserCanceled += OnUserCanceled;
            serviceConnection.BillingHandler.QueryInventoryError += OnQueryInventoryError;
            serviceConnection.BillingHandler.BuyProductError += OnBuyProductError;

            isConnected = true;
        }

        void OnServiceDisconnected() {
            this.isConnected = false;
            this.isConnectTrying = false;
            if (serviceConnection.BillingHandler != null) {
                serviceConnection.BillingHandler.InAppBillingProcesingError -= OnInAppBillingProcesingError;
                serviceConnection.BillingHandler.OnGetProductsError -= OnGetProductsError;
                serviceConnection.BillingHandler.OnInvalidOwnedItemsBundleReturned -= OnInvalidOwnedItemsBundleReturned;
                serviceConnection.BillingHandler.OnProductPurchased -= OnProductPurchased;
                serviceConnection.BillingHandler.OnProductPurchasedError -= OnProductPurchasedError;
                serviceConnection.BillingHandler.OnPurchaseConsumed -= OnPurchaseConsumed;
                serviceConnection.BillingHandler.OnPurchaseConsumedError -= OnPurchaseConsumedError;
                serviceConnection.BillingHandler.OnPurchaseFailedValidation -= OnPurchaseFailedValidation;
                serviceConnection.BillingHandler.OnUserCanceled -= OnUserCanceled;
                serviceConnection.BillingHandler.QueryInventoryError -= OnQueryInventoryError;
                serviceConnection.BillingHandler.BuyProductError -= OnBuyProductError;
            }
        }

        void OnInAppBillingError(InAppBillingErrorType error, string message) {
            this.isConnectTrying = false;
            this.supportErrorStatus = error;

            this.OtherErrorOccured?.Invoke(this, new MFStoreErrorEventArgs {
                Code = (ulong)error,
                Description = message,
            });
        }

        void OnBuyProductError(int responseCode, string sku) {
            this.ProductPaymentFaild?.Invoke(this, new MFPaymentFaildEventArgs {
                Code = (ulong)responseCode,
                ProductId = sku,
            });
        }

        void OnQueryInventoryError(int responseCode, Android.OS.Bundle skuDetails) {
            this.ProductReciveFailed?.Invoke(this, new MFProductRequestFailedArgs {
                Code = (ulong)responseCode,
                Description = skuDetails.ToString(),
            });
        }

        void OnUserCanceled() {
            this.PaymentUserCanceled?.Invoke(this, new EventArgs());
        }

        void OnPurchaseFailedValidation(Xamarin.InAppBilling.Purchase purchase, string purchaseData, string purchaseSignature) {
            this.OtherErrorOccured?.Invoke(this, new MFStoreErrorEventArgs { Code = ResponseCodeFailedValidation, Description = purchase.ProductId });
        }

        void OnPurchaseConsumedError(int responseCode, string token) {
            this.ConsumeFailed?.Invoke(this, new MFStoreErrorEventArgs { Code = (ulong)responseCode, Description = token });
        }

        void OnPurchaseConsumed(string token) {
            this.PurchaseConsumed?.Invoke(this, new MFPurchaseConsumedEventArgs { Token = token });
        }
        
        void OnProductPurchasedError(int responseCode, string sku) {
            this.ProductPaymentFaild?.Invoke(this, new MFPaymentFaildEventArgs { Code = (ulong)responseCode, ProductId = sku });
        }

        void OnProductPurchased(int response, Xamarin.InAppBilling.Purchase purchase, string purchaseData, string purchaseSignature) {
            var receipt = new MFReceipt();
            receipt.ProductId = purchase.ProductId;

            var orgin = new DateTime(1970, 1, 1);
            receipt.PurchaseTime = orgin.AddMilliseconds(purchase.PurchaseTime).ToLocalTime();

            receipt.TransactionId = purchase.OrderId;
            receipt.RawData = purchase;
            this.ProductPaymentSucceeded?.Invoke(this, new MFPaymentEventArgs { Receipt = receipt });
        }

        void OnInvalidOwnedItemsBundleReturned(Android.OS.Bundle ownedItems) {
            this.OtherErrorOccured?.Invoke(this, new MFStoreErrorEventArgs { Code = ResponseCodeInvalidOwnedItems, Description = ownedItems.ToString() });
        }

        void OnInAppBillingProcesingError(string message) {
            // 原因不明
            this.OtherErrorOccured?.Invoke(this, new MFStoreErrorEventArgs { Code = ResponseCodeProcesingError, Description = message });
        }

        void OnGetProductsError(int responseCode, Android.OS.Bundle ownedItems) {
            // 原因不明
            this.OtherErrorOccured?.Invoke(this, new MFStoreErrorEventArgs { Code = (ulong)responseCode, Description = ownedItems.ToString() });
        }

        private bool IsTarget(string id, IList<string> keywords) {
            if (keywords == null)
                return true;

            foreach (var keyward in keywords) {
                // キーワードが含まれていなかったら処理対象でない
                if (!id.Contains(keyward))
                    return false;
            }
            return true;
        }

    }
}

using System;

namespace LibInAppBilling {
    /// <summary>
    /// 決済が完了した商品情報を保持しているクラスです。
    /// </summary>
    public class MFReceipt {
        /// <summary>
        /// 決済日時
        /// </summary>
        public DateTime PurchaseTime { get; set; }

        /// <summary>
        /// 有効期限
        /// </summary>
        public DateTime ExpiryDate { get; set; }

        /// <summary>
        /// 購入完了した電子商品の名称
        /// </summary>
        public string ProductId { get; internal set; }

        /// <summary>
        /// アプリ内課金で決済完了したアプリ内決済のトランザクションID。
        /// セット課金ではストア名。
        /// </summary>
        public string TransactionId { get; internal set; }

        /// <summary>
        /// Holds the store library's purchase object; Consume needs it and returns false for a
        /// receipt without one.
        /// </summary>
        internal object RawData { get; set; }

        /// <summary>
        /// Only the library creates receipts, from purchases reported by the billing service.
        /// </summary>
        internal MFReceipt() {
        }
    }
}

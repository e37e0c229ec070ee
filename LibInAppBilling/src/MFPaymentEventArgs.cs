using System;

namespace LibInAppBilling {
    /// <summary>
    /// MFStoreManager.ProductPaymentSucceededイベントのイベント引数クラスです。
    /// </summary>
    public class MFPaymentEventArgs : EventArgs {
        /// <summary>
        /// 購入の決済が完了した、対象の商品
        /// </summary>
        public MFReceipt Receipt { get; internal set; }
    }

    /// <summary>
    /// Raised for both buy and purchase errors; Code is the store's response code cast to ulong.
    /// </summary>
    public class MFPaymentFaildEventArgs : EventArgs {

        /// <summary>
        /// コード
        /// </summary>
        public ulong Code { get; internal set; }

        /// <summary>
        /// 支払い失敗した商品ID
        /// </summary>
        public String ProductId { get; internal set; }
    }

    public class MFPurchaseConsumedEventArgs : EventArgs {

        /// <summary>
        /// トークン
        /// </summary>
        public string Token { get; internal set; }
    }

    /// <summary>
    /// Code is either a store code or one of the manager's fixed codes for validation, owned-item
    /// and processing errors.
    /// </summary>
    public class MFStoreErrorEventArgs : EventArgs {

        /// <summary>
        /// エラーコード
        /// </summary>
        public ulong Code { get; internal set; }

        /// <summary>
        /// トークンまたはディスクリィプション
        /// </summary>
        public string Description { get; internal set; }
    }

}

using System;
using System.Collections.Generic;

namespace LibInAppBilling {
    /// <summary>
    /// ProductReceiveSucceeded, ProductReceiveFailedイベントのイベント引数クラスです。
    /// </summary> .
    public class MFRequestProductEventArgs : EventArgs {
        /// <summary>
        /// RequestProductDataメソッドで要求された電子商品クラスのリスト。
        /// 購入が可能な商品であることが判った場合のみ取得できます。
        /// </summary>
        public IList<MFProduct> ValidPrducts { get; internal set; }
    }

    /// <summary>
    /// ProductReceiveFailedイベントのイベント引数クラスです。
    /// </summary> .
    public class MFProductRequestFailedArgs : EventArgs {
        /// <summary>
        /// エラーコードです。
        /// </summary>
        public ulong Code { get; internal set; }

        /// <summary>
        /// エラーの説明です。
        /// </summary>
        public string Description { get; internal set; }
    }
}

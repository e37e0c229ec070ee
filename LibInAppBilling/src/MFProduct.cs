using System;

namespace LibInAppBilling {
    /// <summary>
    /// 電子商品情報のクラスです。
    /// </summary>
    public class MFProduct {

        /// <summary>
        /// 電子商品ID
        /// </summary>
        public String ProductId { get; internal set; }

        /// <summary>
        /// アプリ内課金の場合はXAMLファイルに設定記載されているものと同じもの。
        /// セット課金の場合は、ストアに登録されているタイトル
        /// </summary>
        public String Title { get; set; }

        /// <summary>
        /// 値段を表す文字列
        /// </summary>
        public String Price { get; internal set; }

        /// <summary>
        /// The store library's own product object, kept so RequestPayment can hand it back to the
        /// billing service; products without it cannot be bought.
        /// </summary>
        internal object RawData { get; set; }

        internal MFProduct() {
        }
    }
}

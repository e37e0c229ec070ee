/*
 * Holds one billing product for display. Title, price, purchase enablement and the ticket-style
 * flag all go through the base SetProperty, while ProductId is a plain auto-property with no such
 * call.
 */
using MapFan.Base;

namespace LanvaRex.Models.Billing
{
    public class MFProductItemModel : MFDataModelBase
    {
        /// <summary>
        /// 商品名
        /// </summary>
        public string Title {
            get { return title; }
            set { SetProperty(ref title, value); }
        }
        private string title;

        /// <summary>
        /// 価格
        /// </summary>
        public string Price {
            get { return price; }
            // Price is stored as a ready-made string, so any currency formatting happens before it
            // is assigned here.
            set { SetProperty(ref price, value); }
        }
        private string price;

        /// <summary>
        /// 商品ID
        /// </summary>
        public string ProductId { get; set; }

        /// <summary>
        /// 「支払う」ボタン活性状態
        /// </summary>
        public bool CanBuy {
            get { return canBuy; }
            set { SetProperty(ref canBuy, value); }
        }
        private bool canBuy;

        /// <summary>
        /// 「支払う」ボタン看板表示フラグ
        /// </summary>
        public bool IsTicket {
            get { return isTicket; }
            set { SetProperty(ref isTicket, value); }
        }
        private bool isTicket;
    }
}

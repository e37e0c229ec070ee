using System;

namespace MapFan.Models.Billing
{
        /// <summary>
        /// リストア完了通知引数
        /// </summary>
        public class MFRestoreCompletedEventArgs : EventArgs
        {
                /// <summary>
                /// オプション利用期限
                /// </summary>
                public DateTime ExpiryTime  { get; internal set; }
        }
}

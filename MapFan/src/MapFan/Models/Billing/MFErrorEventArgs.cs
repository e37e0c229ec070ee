using System;

namespace MapFan.Models.Billing
{
        /// <summary>
        /// エラー発生通知引数
        /// </summary>
        public class MFErrorEventArgs : EventArgs
        {
                /// <summary>
                /// エラーコード
                /// </summary>
                public long Code { get; internal set; }
                /// <summary>
                /// エラー発生原因
                /// </summary>
                public string Description { get; internal set; }
        }
}

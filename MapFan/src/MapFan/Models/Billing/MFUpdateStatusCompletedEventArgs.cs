using System;

namespace MapFan.Models.Billing
{
        /// <summary>
        /// ステータス情報更新完了引数
        /// </summary>
        public class MFUpdateStatusCompletedEventArgs : EventArgs
        {
                /// <summary>
                /// 成功フラグ
                /// </summary>
                public Boolean IsSuccess  { get; internal set; }
        }
}

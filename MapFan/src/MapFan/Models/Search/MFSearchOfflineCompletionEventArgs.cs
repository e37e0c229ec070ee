using System;
using LibMapFanSdk.Search;
using LibLanvaRexSdk.Search;

namespace MapFan.Models.Search
{
    /// <summary>
    /// デフォルト検索結果返却イベント引数クラスです。
    /// </summary>
    public class MFSearchOfflineCompletionEventArgs : EventArgs
    {
        /// <summary>
        /// 成否
        /// </summary>
        public bool IsSuccess { get; set; }

        /// <summary>
        /// 状態
        /// </summary>
        public MFXSearchStatus Status { get; set; }
    }
}

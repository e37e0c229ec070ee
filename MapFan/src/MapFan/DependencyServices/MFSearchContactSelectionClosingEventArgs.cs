using System;
using System.Collections.Generic;

namespace MapFan.DependencyServices
{
    /// <summary>
    /// 連絡先の選択結果情報.
    /// </summary>
    public class MFSearchContactSelectionClosingEventArgs : EventArgs
    {
        /// <summary>
        /// 連絡先が選択されたか.
        /// </summary>
        public bool IsSelected { get; set; }

        /// <summary>
        /// 名前.
        /// </summary>
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// 住所一覧.
        /// </summary>
        public List<string> AddressList { get; set; } = new List<string>();

        /// <summary>
        /// 電話番号一覧.
        /// </summary>
        public List<string> TelNumberList { get; set; } = new List<string>();
    }
}

using System.Collections.Generic;

namespace MapFan.Models.DataManager
{
    /// <summary>
    /// データ管理モデル(GroupedList用)。
    /// </summary>
    internal class MFDataManagerGroupedListModel : List<MFDataManagerItemModel>
    {
        /// <summary>
        /// グループヘッダータイトル。
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// グループヘッダー詳細。
        /// </summary>
        public string Detail { get; set; }

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="title">グループヘッダータイトル</param>
        /// <param name="detail">グループヘッダー詳細</param>
        public MFDataManagerGroupedListModel(string title, string detail)
        {
            // The list itself holds the group's items, and these two strings serve as the group
            // header.
            Title = title;
            Detail = detail;
        }
    }
}

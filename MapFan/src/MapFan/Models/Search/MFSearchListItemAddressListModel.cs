//*************************************************************************
//
//   住所逆引きの検索項目セルモデルクラス(MFSearchListItemAddressListModel.cs) 
//
//*************************************************************************
using MapFan.ViewModels.Search;

namespace MapFan.Models.Search
{
    /// <summary>
    /// 住所逆引きの検索項目セルモデルクラス
    /// </summary>
	public class MFSearchListItemAddressListModel : MFSearchListItemBaseModel
	{
        #region Properties


        /// <summary>
        /// 住所文字列
        /// </summary>
        public string Address { get; set; } = string.Empty;

        /// <summary>
        /// 住所文字列（カナ変換済み）
        /// </summary>
        public string AddressKana { get; set; } = string.Empty;
        #endregion

        #region Methods
        /// <summary>
        /// コンストラクタ
		/// </summary>
        public MFSearchListItemAddressListModel()
        {
            // Tapping a plain address row requests SearchAddressHierarchy. The Top subclass
            // replaces this action, because its constructor body runs after this one.
            TappedAction = MFSearchListItemTappedAction.SearchAddressHierarchy;
            // Address rows show no leading icon but turn the trailing accessory slot on. The
            // accessory image itself is left for a subclass or caller to supply.
            IsIconVisible = false;
            IsAccessoryVisible = true;
        }
        #endregion
    }
}

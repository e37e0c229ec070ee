//*************************************************************************
//
//   電話帳検索結果住所の検索項目セルモデルクラス(MFSearchListItemContactInfoAddressModel.cs) 
//
//*************************************************************************
using MapFan.ViewModels.Search;

namespace MapFan.Models.Search
{
    /// <summary>
    /// 電話帳検索結果住所の検索項目セルモデルクラス
    /// </summary>
    public class MFSearchListItemContactInfoAddressModel : MFSearchListItemBaseModel
    {
        #region attribute
        /// <summary>
        /// 住所文字列
        /// </summary>
        private string address = string.Empty;
        #endregion

        #region properties
        /// <summary>
        /// 住所文字列
        /// </summary>
        public string Address
        {
            get
            {
                return address;
            }
            set
            {
                // Address is stored through SetProperty, like the base class's display properties
                // and unlike its plain auto-properties.
                SetProperty(ref address, value);
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// コンストラクタ
		/// </summary>
        public MFSearchListItemContactInfoAddressModel()
        {
            // Tapping an address row in a contact result requests SearchContactAddress. Every
            // other cell setting keeps the base defaults, including a visible icon slot with no
            // icon assigned.
            TappedAction = MFSearchListItemTappedAction.SearchContactAddress;
        }
        #endregion
    }
}

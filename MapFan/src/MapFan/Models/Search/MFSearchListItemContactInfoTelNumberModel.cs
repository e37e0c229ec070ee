//*************************************************************************
//
//   電話帳検索結果電話番号の検索項目セルモデルクラス(MFSearchListItemContactInfoTelNumberModel.cs) 
//
//*************************************************************************
using MapFan.ViewModels.Search;

namespace MapFan.Models.Search
{
    /// <summary>
    /// 電話帳検索結果電話番号の検索項目セルモデルクラス
    /// </summary>
    public class MFSearchListItemContactInfoTelNumberModel : MFSearchListItemBaseModel
    {
        #region attribute
        /// <summary>
        /// 電話番号文字列
        /// </summary>
        private string telNumber = string.Empty;
        #endregion

        #region properties
        /// <summary>
        /// 電話番号文字列
        /// </summary>
        public string TelNumber
        {
            get
            {
                return telNumber;
            }
            set
            {
                // The phone number is kept as a string and stored through SetProperty, so leading
                // zeros and separators pass through untouched.
                SetProperty(ref telNumber, value);
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// コンストラクタ
		/// </summary>
        public MFSearchListItemContactInfoTelNumberModel()
        {
            // Tapping a phone number row requests SearchContactTelNumber. Icon, accessory and
            // colors keep the base defaults, so the icon slot stays visible but empty unless a
            // caller sets Icon.
            TappedAction = MFSearchListItemTappedAction.SearchContactTelNumber;
        }
        #endregion
    }
}

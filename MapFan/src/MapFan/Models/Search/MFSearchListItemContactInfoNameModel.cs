//*************************************************************************
//
//   電話帳検索結果氏名の検索項目セルモデルクラス(MFSearchListItemContactInfoNameModel.cs) 
//
//*************************************************************************

using MapFan.Resources;
using MapFan.Utility;
using MapFan.ViewModels.Search;

namespace MapFan.Models.Search
{
    /// <summary>
    /// 電話帳検索結果氏名の検索項目セルモデルクラス
    /// </summary>
    public class MFSearchListItemContactInfoNameModel : MFSearchListItemBaseModel
    {
        #region Methods
        /// <summary>
        /// コンストラクタ
		/// </summary>
        public MFSearchListItemContactInfoNameModel()
        {
            //TappedActionは設定しない（無効）

            Icon = MFUtility.Image(Images.SearchContact);
        }
        #endregion
    }
}

//*************************************************************************
//
//   電話帳検索結果一覧の検索項目セルモデルクラス(MFSearchResultListItemContactModel.cs) 
//
//*************************************************************************
namespace MapFan.Models.Search
{
    /// <summary>
    /// 電話帳検索結果一覧の検索項目セルモデルクラス
    /// </summary>
    public class MFSearchResultListItemContactModel : MFSearchResultListItemBaseModel
    {
        #region Methods
        /// <summary>
        /// コンストラクタ
		/// </summary>
        public MFSearchResultListItemContactModel()
        {
            //TappedActionは設定しない
        }
        #endregion
    }
}

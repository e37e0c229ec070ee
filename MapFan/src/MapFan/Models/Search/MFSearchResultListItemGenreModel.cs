//*************************************************************************
//
//   ジャンル検索結果一覧の検索項目セルモデルクラス(MFSearchResultListItemGenreModel.cs) 
//
//*************************************************************************
using MapFan.ViewModels.Search;

namespace MapFan.Models.Search
{
    /// <summary>
    /// ジャンル検索結果一覧の検索項目セルモデルクラス
    /// </summary>
    public class MFSearchResultListItemGenreModel : MFSearchResultListItemBaseModel
    {
        #region Methods
        /// <summary>
        /// コンストラクタ
		/// </summary>
        public MFSearchResultListItemGenreModel()
        {
            // Genre result rows set only the MoveToMapWithSpot action. Icon, accessory and colors
            // all keep the result base defaults, so the accessory stays hidden.
            TappedAction = MFSearchListItemTappedAction.MoveToMapWithSpot;
        }
        #endregion
    }
}

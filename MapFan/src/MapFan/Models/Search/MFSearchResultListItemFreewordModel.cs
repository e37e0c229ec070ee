//*************************************************************************
//
//   フリーワードのスポット検索結果一覧の検索項目セルモデルクラス(MFSearchResultListItemFreewordModel.cs) 
//
//*************************************************************************
using MapFan.ViewModels.Search;

namespace MapFan.Models.Search
{
    /// <summary>
    /// フリーワードのスポット検索結果一覧の検索項目セルモデルクラス
    /// </summary>
    public class MFSearchResultListItemFreewordModel : MFSearchResultListItemBaseModel
    {
        #region Methods
        /// <summary>
        /// コンストラクタ
		/// </summary>
        public MFSearchResultListItemFreewordModel()
        {

            //フリーワードの検索結果なのでスポットの地図移動
            TappedAction = MFSearchListItemTappedAction.MoveToMapWithSpot;            
        }
        #endregion
    }
}

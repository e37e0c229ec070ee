//*************************************************************************
//
//   さらに読み込むの検索項目セルモデルクラス(MFSearchListItemSearchResultAddReadModel.cs) 
//
//*************************************************************************

using MapFan.Resources;
using MapFan.ViewModels.Search;

namespace MapFan.Models.Search
{
    /// <summary>
    /// さらに読み込むの検索項目セルモデルクラス
    /// </summary>
    public class MFSearchListItemSearchResultAddReadModel : MFSearchListItemBaseModel
    {
        #region Methods
        /// <summary>
        /// コンストラクタ
		/// </summary>
        public MFSearchListItemSearchResultAddReadModel()
        {
            // The load-more row reuses the SearchFreeWord action value rather than having a
            // dedicated one.
            TappedAction = MFSearchListItemTappedAction.SearchFreeWord;

            IsIconVisible = false;
            // The label comes from the localized resource rather than from the caller. With the
            // icon hidden, that text is all the row holds.
            Title = Strings.SearchPartsSearchResultAddRead;
        }
        #endregion
    }
}

//*************************************************************************
//
//   ジャンプ検索の検索項目セルモデルクラス(MFSearchListItemJumpModel.cs) 
//
//*************************************************************************
using MapFan.Resources;
using MapFan.ViewModels.Search;
using Xamarin.Forms;

namespace MapFan.Models.Search
{
    /// <summary>
    /// ジャンプ検索の検索項目セルモデルクラス
    /// </summary>
    public class MFSearchListItemJumpModel : MFSearchListItemBaseModel
    {
        #region Methods
        /// <summary>
        /// コンストラクタ
		/// </summary>
        public MFSearchListItemJumpModel()
        {
            //スクロール テーマ一覧（みんなの自動車等）
            TappedAction = MFSearchListItemTappedAction.ScrollToGroupTop;

            // Jump rows use gray title text instead of the base black, the same color the base
            // uses for kana.
            TitleColor = Color.FromHex(Colors.CommonFontGrayFF);

            // The icon is hidden and the accessory stays at its hidden default, so the row shows
            // only its title.
            IsIconVisible = false;
        }
        #endregion
    }
}

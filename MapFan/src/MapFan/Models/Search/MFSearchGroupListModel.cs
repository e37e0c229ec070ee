//*************************************************************************
//
//   検索項目グループモデルクラス(MFSearchGroupListModel.cs) 
//
//*************************************************************************
using System.Collections.Generic;
using MapFan.Base;
using MapFan.Resources;
using MapFan.ViewModels.Search;
using Xamarin.Forms;

namespace MapFan.Models.Search
{
    /// <summary>
    /// 検索項目グループモデルクラス
    /// </summary>
	public class MFSearchGroupListModel : List<MFModelBase>
	{
        #region Properties
        /// <summary>
        /// リストのグループのヘッダ識別タイプ
        /// </summary>
        public MFSearchListHeaderType HeaderType { get; set; }

        /// <summary>
        /// リストのグループのヘッダの背景色
        /// </summary>
        public Color HeaderBackgroundColor { get; set; }

        /// <summary>
        /// リストのグループのヘッダ文字列
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// リストのグループのヘッダの文字色
        /// </summary>
        public Color TitleColor { get; set; }
        #endregion

        #region Methods
        /// <summary>
        /// コンストラクタ
		/// </summary>
		public MFSearchGroupListModel()
		{

            // A new group starts with the Empty header type, and a caller that wants a real header
            // must set HeaderType after construction.
            HeaderType = MFSearchListHeaderType.Empty;

            // With a transparent default, whatever lies behind the header area shows through until
            // a color is assigned.
            HeaderBackgroundColor = Color.Transparent;

            Title = string.Empty;
            // Title starts empty, but its color already defaults to the shared white font color
            // from Colors. A caller that sets only Title therefore gets white text. FromHex parses
            // that resource string when the group is constructed.
            TitleColor = Color.FromHex(Colors.CommonFontWhiteFF);
        }
        #endregion
    }
}

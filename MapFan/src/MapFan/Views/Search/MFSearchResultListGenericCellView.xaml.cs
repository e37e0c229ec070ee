using Xamarin.Forms;

namespace MapFan.Views.Search
{
    /// <summary>
    /// 検索結果一覧 汎用セル.
    /// </summary>
    public partial class MFSearchResultListGenericCellView : ViewCell
    {
        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public MFSearchResultListGenericCellView()
        {
            this.InitializeComponent();
        }
    }
}

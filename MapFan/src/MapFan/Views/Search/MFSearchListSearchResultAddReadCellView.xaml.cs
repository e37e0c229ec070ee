/*
 * Search list cell for loading more results; its only code builds its content from XAML.
 */
using Xamarin.Forms;

namespace MapFan.Views.Search
{
    /// <summary>
    /// 検索一覧 検索結果追加読込セル.
    /// </summary>
    public partial class MFSearchListSearchResultAddReadCellView : ViewCell
    {
        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public MFSearchListSearchResultAddReadCellView()
        {
            this.InitializeComponent();
        }
    }
}

using Xamarin.Forms;

namespace MapFan.Views.Search
{
    /// <summary>
    /// 検索結果一覧 駐車場セル.
    /// </summary>
    public partial class MFSearchResultListParkingCellView : ViewCell
    {
        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public MFSearchResultListParkingCellView()
        {
            this.InitializeComponent();
        }
    }
}

using Xamarin.Forms;

namespace MapFan.Views.Search
{
    /// <summary>
    /// 検索結果一覧 ガソリンスタンドセル.
    /// </summary>
    public partial class MFSearchResultListGasStationCellView : ViewCell
    {
        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public MFSearchResultListGasStationCellView()
        {
            this.InitializeComponent();
        }
    }
}

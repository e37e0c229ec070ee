using Xamarin.Forms;

namespace MapFan.Views.Search
{
    /// <summary>
    /// 検索一覧 履歴セル.
    /// </summary>
    public partial class MFSearchListHistoryCellView : ViewCell
    {
        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public MFSearchListHistoryCellView()
        {
            this.InitializeComponent();
        }
    }
}

using Xamarin.Forms;

namespace MapFan.Views.Search
{
    /// <summary>
    /// 検索一覧 移動セル.
    /// </summary>
    public partial class MFSearchListJumpCellView : ViewCell
    {
        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public MFSearchListJumpCellView()
        {
            this.InitializeComponent();
        }
    }
}

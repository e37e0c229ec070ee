using Xamarin.Forms;

namespace MapFan.Views.Search
{
    /// <summary>
    /// 検索一覧 空ヘッダ.
    /// </summary>
    public partial class MFSearchListEmptyHeaderView : ViewCell
    {
        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public MFSearchListEmptyHeaderView()
        {
            this.InitializeComponent();
        }
    }
}

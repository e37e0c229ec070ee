using Xamarin.Forms;

namespace MapFan.Views.Search
{
    /// <summary>
    /// 検索一覧 汎用セル.
    /// </summary>
    public partial class MFSearchListGenericCellView : ViewCell
    {
        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public MFSearchListGenericCellView()
        {
            this.InitializeComponent();
        }
    }
}

using Xamarin.Forms;

namespace MapFan.Views.Search
{
    /// <summary>
    /// 連絡先検索結果 施設名セル.
    /// </summary>
    public partial class MFSearchListContactInfoNameCellView : ViewCell
    {
        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public MFSearchListContactInfoNameCellView()
        {
            this.InitializeComponent();
        }
    }
}

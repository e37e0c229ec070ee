using Xamarin.Forms;

namespace MapFan.Views.Search
{
    /// <summary>
    /// 連絡先検索結果 住所セル.
    /// </summary>
    public partial class MFSearchListContactInfoAddressCellView : ViewCell
    {
        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public MFSearchListContactInfoAddressCellView()
        {
            this.InitializeComponent();
        }
    }
}

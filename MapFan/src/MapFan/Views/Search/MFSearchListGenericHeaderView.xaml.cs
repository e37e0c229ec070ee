using Xamarin.Forms;

namespace MapFan.Views.Search
{
    /// <summary>
    /// 検索一覧 汎用ヘッダ.
    /// </summary>
    public partial class MFSearchListGenericHeaderView : ViewCell
    {
        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public MFSearchListGenericHeaderView()
        {
            this.InitializeComponent();
        }
    }
}

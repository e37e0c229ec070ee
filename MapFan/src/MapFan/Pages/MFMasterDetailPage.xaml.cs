using Xamarin.Forms;

namespace MapFan.Pages
{
    /// <summary>
    /// メイン画面. マスターはメニュー、詳細は地図画面.
    /// </summary>
    public partial class MFMasterDetailPage : MasterDetailPage
    {
        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public MFMasterDetailPage()
        {
            InitializeComponent();
        }
    }
}

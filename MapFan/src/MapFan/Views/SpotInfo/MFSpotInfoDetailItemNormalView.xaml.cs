using Xamarin.Forms;

namespace MapFan.Views.SpotInfo
{
    /// <summary>
    /// スポット詳細 通常項目セル
    /// </summary>
    public partial class MFSpotInfoDetailItemNormalView : ViewCell
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MFSpotInfoDetailItemNormalView()
        {
            this.InitializeComponent();
        }
    }
}

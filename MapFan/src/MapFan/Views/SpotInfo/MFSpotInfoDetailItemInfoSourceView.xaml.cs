using Xamarin.Forms;

namespace MapFan.Views.SpotInfo
{
    /// <summary>
    /// スポット詳細 情報提供元セル
    /// </summary>
    public partial class MFSpotInfoDetailItemInfoSourceView : ViewCell
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MFSpotInfoDetailItemInfoSourceView()
        {
            this.InitializeComponent();
        }
    }
}

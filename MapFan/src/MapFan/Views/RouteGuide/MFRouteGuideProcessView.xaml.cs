using MapFan.Base;

namespace MapFan.Views.RouteGuide
{
    /// <summary>
    /// ルートガイド 進捗表示ビュー
    /// </summary>
    public partial class MFRouteGuideProcessView : MFViewBase
    {
        /// <summary>
        /// [MFRouteGuideProcessViewクラス]のインスタンスを生成します。
        /// </summary>
        public MFRouteGuideProcessView()
        {
            InitializeComponent();
        }
    }
}

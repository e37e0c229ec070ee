using MapFan.Base;

namespace MapFan.Views.Map
{
    /// <summary>
    /// 地図画面 地図縮尺変更ボタンビュー
    /// </summary>
    public partial class MFMapChangeScaleView : MFViewBase
    {
        /// <summary>
        /// [MFMapChangeScaleViewクラス]のインスタンスを生成します。
        /// </summary>
        public MFMapChangeScaleView()
        {
            InitializeComponent();
        }
    }
}

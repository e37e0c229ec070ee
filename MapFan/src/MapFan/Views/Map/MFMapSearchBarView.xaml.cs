using MapFan.Base;

namespace MapFan.Views.Map
{
    /// <summary>
    /// 地図画面 検索ボタン付きバービュー
    /// </summary>
    public partial class MFMapSearchBarView : MFViewBase
    {
        /// <summary>
        /// [MFMapSearchBarViewクラス]のインスタンスを生成します。
        /// </summary>
        public MFMapSearchBarView()
        {
            InitializeComponent();
        }
    }
}

/*
 * Map detail page code-behind whose only addition is a read-only MapLayout property that exposes
 * the mapLayout control created from XAML.
 */
using MapFan.Base;
using MapFan.Layouts.Map;

namespace MapFan.Pages
{
    /// <summary>
    /// 地図画面(詳細ページ).
    /// </summary>
    public partial class MFDetailPage : MFPageBase
    {
        /// <summary>
        /// 地図レイアウト.
        /// </summary>
        public MFMapLayout MapLayout
        {
            get { return mapLayout; }
        }

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public MFDetailPage()
        {
            InitializeComponent();
        }
    }
}

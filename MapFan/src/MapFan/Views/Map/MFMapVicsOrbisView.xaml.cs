/*
 * Map screen view for the VICS and Orbis buttons; it builds itself from XAML and gives other code
 * read-only access to two of its named elements.
 */
using MapFan.Base;
using Xamarin.Forms;

namespace MapFan.Views.Map
{
    /// <summary>
    /// 地図画面 渋滞情報(VICS)・携帯観測情報(オービス)ビュー
    /// </summary>
    public partial class MFMapVicsOrbisView : MFViewBase
    {
        /// <summary>
        /// [MFMapVicsOrbisViewクラス]のインスタンスを生成します。
        /// </summary>
        public MFMapVicsOrbisView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// VICSボタンと最終更新時刻のレイアウト
        /// </summary>
        public View MapVicsLayout
        {
            // Returns the element named in the XAML as it is; there is no setter.
            get { return this.mapVicsLayout; }
        }

        /// <summary>
        /// オービスボタン画像
        /// </summary>
        public Image MapOrbisImage
        {
            get { return this.mapOrbisImage; }
        }
    }
}

using Xamarin.Forms;

namespace MapFan.Views.CustomRenderers.RouteGuide
{
    /// <summary>
    /// 経由地ポイント名ラベル.
    /// 幅に収まれば大きい文字サイズ、収まらなければ小さい文字サイズで表示する(レンダラーが行う).
    /// </summary>
    public class MFPointNameLabel : Label
    {
        /// <summary>
        /// 最大行数(0は制限なし).
        /// </summary>
        public int Lines { get; set; }

        /// <summary>
        /// 大きい文字サイズ(sp).
        /// </summary>
        public float FontSizeLarge { get; set; }

        /// <summary>
        /// 小さい文字サイズ(sp).
        /// </summary>
        public float FontSizeSmall { get; set; }
    }
}

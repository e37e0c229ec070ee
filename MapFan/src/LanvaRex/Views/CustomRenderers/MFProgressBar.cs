using Xamarin.Forms;

namespace LanvaRex.Views.CustomRenderers
{
    /// <summary>
    /// バーの色と太さを指定できるプログレスバー.
    /// </summary>
    public class MFProgressBar : ProgressBar
    {
        /// <summary>
        /// 進捗部分の色.
        /// </summary>
        public Color BarColor { get; set; }

        /// <summary>
        /// 背景部分の色.
        /// </summary>
        public Color BarBackgroundColor { get; set; }

        /// <summary>
        /// バーの縦方向の拡大率.
        /// </summary>
        public float BarHeightScale { get; set; } = 1f;
    }
}

using Xamarin.Forms;

namespace LanvaRex.Views.CustomRenderers
{
    /// <summary>
    /// 指定行数を超えた分を行末で省略するラベル.
    /// </summary>
    public class MFMultiLineTailTruncationLabel : Label
    {
        /// <summary>
        /// 最大行数(0は制限なし).
        /// </summary>
        public int Lines { get; set; }
    }
}

using Xamarin.Forms;

namespace LanvaRex.Views.CustomRenderers
{
    /// <summary>
    /// 背景色をネイティブの入力欄に反映する入力欄.
    /// </summary>
    public class MFEntry : Entry
    {
    }
}

using Android.Content;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using LanvaRex.Droid.CustomRenderers;

namespace LanvaRex.Droid.CustomRenderers
{
    /// <summary>
    /// ViewCellのAndroid向け実装
    /// </summary>
    public class MFNoneSelectionViewCellRenderer : ViewCellRenderer
    {

    }
}

using Xamarin.Forms;

namespace LanvaRex.Styles.RouteGuide
{
    /// <summary>
    /// ルート案内レーン情報のスタイル.
    /// </summary>
    public class MFRouteGuideLaneInfoStyle : ResourceDictionary
    {
    }
}

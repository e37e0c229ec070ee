using Xamarin.Forms;

namespace MapFan.Styles.RouteGuide
{
    /// <summary>
    /// ルート案内レーンのスタイル.
    /// </summary>
    public class MFRouteGuideLaneStyle : ResourceDictionary
    {
    }
}

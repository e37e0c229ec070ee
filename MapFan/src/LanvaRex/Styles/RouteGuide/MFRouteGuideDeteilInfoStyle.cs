using Xamarin.Forms;

namespace LanvaRex.Styles.RouteGuide
{
    /// <summary>
    /// ルート案内詳細情報のスタイル.
    /// </summary>
    public class MFRouteGuideDeteilInfoStyle : ResourceDictionary
    {
    }
}

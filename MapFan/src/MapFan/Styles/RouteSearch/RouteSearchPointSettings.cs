using Xamarin.Forms;

namespace MapFan.Styles.RouteSearch
{
    /// <summary>
    /// ルート探索地点設定のスタイル.
    /// </summary>
    public class RouteSearchPointSettings : ResourceDictionary
    {
    }
}

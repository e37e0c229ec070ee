using Xamarin.Forms;

namespace LanvaRex.Styles.Menu
{
    /// <summary>
    /// メニューのスタイル.
    /// </summary>
    public class MFMenuStyle : ResourceDictionary
    {
    }
}

using Xamarin.Forms;

namespace LanvaRex.Styles.Billing
{
    /// <summary>
    /// ログイン画面のスタイル.
    /// </summary>
    public class MFLoginStyle : ResourceDictionary
    {
    }
}

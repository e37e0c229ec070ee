using Xamarin.Forms;

namespace LanvaRex.Styles.Billing
{
    /// <summary>
    /// 機種変更復元画面のスタイル.
    /// </summary>
    public class MFModelChangeRestoreStyle : ResourceDictionary
    {
    }
}

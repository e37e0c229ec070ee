/*
 * Two-state setting; Off is zero and therefore the default value.
 */
namespace MapFan.Models.Settings
{
    public enum MFSettingsAlwaysScreen
    {
        Off,  //!<常時画面表示オフ
        On    //!<常時画面表示オン
    }
}

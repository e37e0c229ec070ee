/*
 * Two-state setting; Off is zero, so an unset value reads as Off.
 */
namespace MapFan.Models.Settings
{
    public enum MFSettingsFlontWide
    {
        Off,  //!<設定オフ
        On    //!<設定オン
    }
}

/*
 * Two-state setting; Off is zero, so an unset value reads as Off.
 */
namespace MapFan.Models.Settings
{
    public enum MFSettingsZoomButton
    {
        Off,  //!<ズームボタンオフ
        On    //!<ズームボタンオン
    }
}

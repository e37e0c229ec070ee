/*
 * Two-state setting; Off is zero and therefore the default value.
 */
namespace MapFan.Models.Settings
{
    public enum MFSettingsVibration
    {
        Off,  //!<バイブレーションオフ
        On    //!<バイブレーションオン
    }
}

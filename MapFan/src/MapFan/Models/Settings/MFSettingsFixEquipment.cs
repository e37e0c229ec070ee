/*
 * Two-state setting; Off is zero and therefore the default value.
 */
namespace MapFan.Models.Settings
{
    public enum MFSettingsFixEquipment
    {
        Off,  //!<固定設置オフ
        On    //!<固定設置オン
    }
}

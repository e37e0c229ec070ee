/*
 * Placeholder row with no data, used to fill the untitled group that opens each sub-page list.
 */
namespace MapFan.Models.Settings
{
    internal class MFSettingsItemDummyModel : MFSettingsItemModelBase
    {
        public MFSettingsItemDummyModel()
        {
        }
    }
}

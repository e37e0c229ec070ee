/*
 * Models a settings row whose value is picked from a dialog. The row stores the chosen enum value
 * and keeps a display string, CurrentValue, in step with it.
 */
using System;

namespace MapFan.Models.Settings
{
    internal class MFSettingsItemDialogModel : MFSettingsItemModelBase
    {
        private System.Enum currentTypeValue;
        private string currentValue = "";

        public System.Enum CurrentTypeValue
        {
            get
            {
                return currentTypeValue;
            }
            set
            {
                // The display string is refreshed before the enum is stored, so listeners of
                // CurrentTypeValue see a matching CurrentValue.
                CurrentValue = MFSettingsDefinition.GetSettingItemString(value);
                SetProperty(ref currentTypeValue, value);
            }
        }

        public string CurrentValue
        {
            get
            {
                return currentValue;
            }
            set
            {
                SetProperty(ref currentValue, value);
            }
        }

        public MFSettingsItemDialogModel()
        {
            modelType = MFSettingsDataModelType.Dialog;
        }

        public MFSettingsItemDialogModel(Type type, int ordinal)
        {
            // modelType is set before DisplayItemType so that the base setter treats this as an
            // ordinary row and fills its title.
            modelType = MFSettingsDataModelType.Dialog;
            DisplayItemType = type;
            // The stored preference integer is turned into a member of the given enum type.
            CurrentTypeValue = MFSettingsDefinition.ConvertToSettingsEnumValue(type, ordinal);
        }
    }
}

/*
 * Shared base for settings rows. It stores the setting enum type a row displays and derives the
 * row's title from that type. Subclasses must set modelType before DisplayItemType, because the
 * setter reads modelType to decide whether to fill the title.
 */
using MapFan.Base;
using System;

namespace MapFan.Models.Settings
{
    internal class MFSettingsItemModelBase : MFDataModelBase
    {
        private Type displayItemType;
        private string settingItemName = "";

        /// <summary>
        /// 表示する設置項目。種別に対応したEnumTypeを渡すこと。
        /// </summary>
        public Type DisplayItemType
        {
            get
            {
                return displayItemType;
            }
            set
            {
                // Group-header items skip the title lookup; every other row type gets its title
                // from the enum type. A modelType set after this point has no effect on the title.
                if (modelType != MFSettingsDataModelType.GroupHeader)
                {
                    SettingItemName = MFSettingsDefinition.GetSettingTitleString(value);
                }
                SetProperty(ref displayItemType, value);
            }
        }

        public string SettingItemName
        {
            get
            {
                return settingItemName;
            }
            set
            {
                SetProperty(ref settingItemName, value);
            }
        }

        public MFSettingsDataModelType modelType
        {
            get;
            set;
        }
    }
}

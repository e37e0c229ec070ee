/*
 * Acts as a settings section: a list of row models plus a header title and background colour
 * derived from the header type. An untitled header, created by the parameterless constructor,
 * renders white; a titled one renders light gray.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using MapFan.Resources;

namespace MapFan.Models.Settings
{
    internal class MFSettingsItemGroupHeaderModel : List<MFSettingsItemModelBase>
    {
        private string settingItemName = "";
        private MFSettingsGroupHeaderType headerType;

        public string SettingItemName
        {
            get
            {
                return settingItemName;
            }
            set
            {
                settingItemName = value;
            }
        }

        public MFSettingsGroupHeaderType HeaderType
        {
            get
            {
                return headerType;
            }
            set
            {
                // The header title is filled only through this setter. SettingItemName raises no
                // change notification, so the title must be set before binding.
                SettingItemName = MFSettingsDefinition.GetSettingGroupHeaderTitleString(value);
                headerType = value;
            }
        }

        /// <summary>
        /// Kept separate from the row base class; every header constructor sets it to GroupHeader.
        /// </summary>
        public MFSettingsDataModelType modelType
        {
            get;
            set;
        }

        public Color CellBackgroundColor
        {
            get
            {
                // An empty title marks an untitled or placeholder group. Such groups get white,
                // while titled groups get light gray.
                if (settingItemName == "")
                {
                    return Color.FromHex(Colors.CommonPartsWhiteFF);
                }
                else
                {
                    return Color.FromHex(Colors.CommonUiLightGrayFF);
                }
            }
        }

        public MFSettingsItemGroupHeaderModel()
        {
            modelType = MFSettingsDataModelType.GroupHeader;
        }

        public MFSettingsItemGroupHeaderModel(MFSettingsGroupHeaderType type)
        {
            modelType = MFSettingsDataModelType.GroupHeader;
            HeaderType = type;
        }
    }
}

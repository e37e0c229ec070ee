/*
 * Models one choice row in a settings selection dialog: the row holds an enum value, shows that
 * value's display string as its title, and shows a check mark when the value matches the currently
 * chosen one. The three-argument constructor sets CurrentEnumType before EnumTypeValue because the
 * EnumTypeValue setter compares against CurrentEnumType to decide whether the check image is
 * visible.
 */
using System;
using Xamarin.Forms;
using MapFan.Resources;
using MapFan.Utility;

namespace MapFan.Models.Settings
{
    internal class MFSettingsDialogItemModel : MFSettingsItemModelBase
    {
        private System.Enum enumTypeValue;
        private System.Enum currentEnumType;
        private string dialogItemTitle = "";
        private bool isVisibleCheckImg = true;

        public ImageSource CheckImg { get; set; } = MFUtility.Image(Images.CommonCheckActive);

        public System.Enum EnumTypeValue
        {
            get
            {
                return enumTypeValue;
            }
            set
            {
                // The title and check state are derived before the value is stored, so both are
                // already current when the change notification for EnumTypeValue fires.
                DialogItemTitle = MFSettingsDefinition.GetSettingItemString(value);
                // Values are matched by their names, not by enum identity. CurrentEnumType must be
                // non-null before this runs, or the ToString call throws.
                IsVisibleCheckImg = (value.ToString() == CurrentEnumType.ToString());
                SetProperty(ref enumTypeValue, value);
            }
        }

        public string DialogItemTitle
        {
            get
            {
                return dialogItemTitle;
            }
            set
            {
                SetProperty(ref dialogItemTitle, value);
            }
        }

        public System.Enum CurrentEnumType
        {
            get
            {
                return currentEnumType;
            }
            set
            {
                // A plain assignment with no notification. Changing it later does not recompute
                // IsVisibleCheckImg, which updates only when EnumTypeValue is set again.
                currentEnumType = value;
            }
        }

        /// <summary>
        /// 選択されているか
        /// </summary>
        public bool IsVisibleCheckImg
        {
            get
            {
                return isVisibleCheckImg;
            }
            set
            {
                SetProperty(ref isVisibleCheckImg, value);
            }
        }

        public MFSettingsDialogItemModel()
        {
        }

        public MFSettingsDialogItemModel(Type type, int ordinal, System.Enum currentEnumType)
        {
            DisplayItemType = type;
            CurrentEnumType = currentEnumType;
            // The ordinal is turned into a member of the given enum type, whose setter then fills
            // the title and check state.
            EnumTypeValue = MFSettingsDefinition.ConvertToSettingsEnumValue(type, ordinal);
        }
    }
}

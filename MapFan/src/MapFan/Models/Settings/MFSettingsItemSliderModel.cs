/*
 * A settings slider that maps a range of enum ordinals onto a 0–100 track. Reading an initial
 * value converts the ordinal to a track position. Each later position is converted back to an
 * enum, shown as text, and written straight to the user preferences.
 */
using System;
using MapFan.Models.UserPreference;

namespace MapFan.Models.Settings
{
    internal class MFSettingsItemSliderModel : MFSettingsItemModelBase
    {
        int enumMinimumValue;
        /// <summary>
        /// The default maximum of 100 applies only to the parameterless constructor; the other
        /// constructor overwrites it.
        /// </summary>
        int enumMaximumValue    = 100;
        int currentValue;
        string currentValueString;
        const double sliderMaximumValue = 100d;

        public int CurrentValue
        {
            get
            {
                return currentValue;
            }

            set
            {
                // Every assignment, including the one in the constructor, goes through the
                // preference write. Creating the slider therefore rewrites the stored value with
                // its round-tripped ordinal.
                System.Enum tempEnumType = EnumFromCurrentValue(value);
                CurrentValueString = MFSettingsDefinition.GetSettingItemString(tempEnumType);
                SaveSettings(tempEnumType);
                SetProperty(ref currentValue, value);
            }
        }

        public string CurrentValueString
        {
            get
            {
                return currentValueString;
            }

            set
            {
                SetProperty(ref currentValueString, value);
            }
        }

        public MFSettingsItemSliderModel()
        {
            modelType = MFSettingsDataModelType.Slider;
        }

        public MFSettingsItemSliderModel(Type type, int enumMinimumValue, int enumMaximumValue, int originValue)
        {
            modelType = MFSettingsDataModelType.Slider;
            DisplayItemType = type;
            this.enumMinimumValue = enumMinimumValue;
            this.enumMaximumValue = enumMaximumValue;
            CurrentValue = CurrentValueFromEnumType(originValue);
        }

        /// <summary>
        /// Only the four speed enum types are written back. For any other DisplayItemType, moving
        /// the slider changes only the on-screen value.
        /// </summary>
        private void SaveSettings(System.Enum enumType)
        {
            if (DisplayItemType == typeof(MFSettingsGeneralSpeed))
            {
                MFUserPreferenceModel.Instance.GeneralSpeed = System.Convert.ToInt32(enumType);
            }

            if (DisplayItemType == typeof(MFSettingsHighwaySpeed))
            {
                MFUserPreferenceModel.Instance.HighwaySpeed = System.Convert.ToInt32(enumType);
            }

            if (DisplayItemType == typeof(MFSettingsTollRoadSpeed))
            {
                MFUserPreferenceModel.Instance.TollRoadSpeed = System.Convert.ToInt32(enumType);
            }

            if (DisplayItemType == typeof(MFSettingsWalkAndBicycleSpeed))
            {
                MFUserPreferenceModel.Instance.WalkAndBicycleSpeed = System.Convert.ToInt32(enumType);
            }
        }

        private int CurrentValueFromEnumType(int originValue)
        {
            // DisplayItemType must already be an enum type, or Enum.GetValues throws. The bucket
            // width is 100 divided by the number of enum members, which matches the range only
            // when the members are the contiguous ordinals enumMinimumValue through
            // enumMaximumValue.
            int totalCount = System.Enum.GetValues(DisplayItemType).Length;

            if (totalCount == 0)
            {
                return 0;
            }

            // The range ends are pinned to the track ends. For 5 members, minimum 0 and maximum 4,
            // an origin of 4 gives 100 and an origin of 0 gives 0.
            if(originValue == enumMaximumValue)
            {
                return System.Convert.ToInt32(sliderMaximumValue);
            }

            if(originValue == enumMinimumValue)
            {
                return 0;
            }

            // Other values land in the middle of their bucket. With 5 members, origin 2 gives 2 ×
            // 20 + 10 = 50.
            return (int)(((originValue - enumMinimumValue) * (sliderMaximumValue / totalCount)) + (sliderMaximumValue / totalCount / 2d));
        }

        private System.Enum EnumFromCurrentValue(int currentValue)
        {
            int totalCount = System.Enum.GetValues(DisplayItemType).Length;

            if (totalCount == 0)
            {
                return MFSettingsDefinition.ConvertToSettingsEnumValue(DisplayItemType, enumMinimumValue);
            }

            // Truncating the division finds the bucket. With 5 members, position 50 gives 50 / 20
            // = 2.5, truncated to 2, plus a minimum of 0, so ordinal 2.
            int ordinal = (int)(currentValue / (sliderMaximumValue / totalCount)) + enumMinimumValue;
            // Position 100 falls one bucket past the end (100 / 20 = 5), so it is clamped back to
            // the maximum ordinal, here 4.
            if (ordinal > enumMaximumValue)
            {
                ordinal = enumMaximumValue;
            }
            return MFSettingsDefinition.ConvertToSettingsEnumValue(DisplayItemType, ordinal);
        }
    }
}

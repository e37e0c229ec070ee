/*
 * A settings-screen model for the voice guidance volume slider. Assigning CurrentTypeValue also
 * refreshes CurrentValue with the display string for that enum value. Two image sources supply the
 * decrease and increase speaker icons.
 */
using System;
using MapFan.Base;
using MapFan.Utility;
using MapFan.Resources;
using Xamarin.Forms;

namespace MapFan.Models.Settings
{
	/// <summary>
	/// 音声案内音量スライダー用モデル
	/// </summary>
	internal class MFSettingsItemVoiceGuideSliderModel : MFSettingsItemModelBase
	{
		private Enum currentTypeValue;
		public Enum CurrentTypeValue
		{
			get
			{
				return currentTypeValue;
			}
			set 
			{
				// CurrentValue is written first, so its text follows every assignment to
				// CurrentTypeValue, including the one made in the constructor.
				CurrentValue = MFSettingsDefinition.GetSettingItemString(value);
				this.SetProperty(ref currentTypeValue, value); 
			}
		}

		/// <summary>
		/// Starts as an empty string rather than null, so a binding has text before any enum value
		/// is assigned.
		/// </summary>
		private string currentValue = "";
		public string CurrentValue
		{
			get
			{
				return currentValue;
			}
			set 
			{
				this.SetProperty(ref currentValue, value);
			}
		}

		public ImageSource SpeakerVolumeDecrease { get; set; } = MFUtility.Image(Images.SettingsVoiceVolumeDecrease);
		public ImageSource SpeakerVolumeIncrease	{ get; set; } = MFUtility.Image(Images.SettingsVoiceVolumeIncrease);


		/// <summary>
		/// コンストラクタ
		/// </summary>
		public MFSettingsItemVoiceGuideSliderModel()
		{
			this.modelType = MFSettingsDataModelType.Dialog;
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public MFSettingsItemVoiceGuideSliderModel(Type type, int ordinal)
		{
			// DisplayItemType keeps the enum type. The ordinal is then converted into a value of
			// that type, and the setter derives CurrentValue from it.
			this.modelType = MFSettingsDataModelType.VolumeSlider;
			this.DisplayItemType = type;
			this.CurrentTypeValue = MFSettingsDefinition.ConvertToSettingsEnumValue(type, ordinal);
		}
	}
}

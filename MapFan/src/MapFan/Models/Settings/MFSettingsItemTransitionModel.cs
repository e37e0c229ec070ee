/*
 * A settings-screen cell model for an entry that opens another screen. Setting CurrentTypeValue
 * also sets SettingItemName to the title looked up for that group header type. Accessory is a
 * fixed next-arrow image. Both constructors mark the model type as Transition, and only the second
 * one sets a header type.
 */
using MapFan.Base;
using MapFan.Resources;
using MapFan.Utility;
using Xamarin.Forms;

namespace MapFan.Models.Settings
{
	/// <summary>
	/// 設定画面　画面遷移Cellモデル
	/// </summary>
	internal class MFSettingsItemTransitionModel : MFSettingsItemModelBase
	{
		private MFSettingsGroupHeaderType currentTypeValue;
		public MFSettingsGroupHeaderType CurrentTypeValue
		{
			get
			{
				return currentTypeValue;
			}
			set 
			{
				// SettingItemName is updated before the backing field changes, so it follows every
				// assignment, including the one made by the constructor.
				this.SettingItemName = MFSettingsDefinition.GetSettingGroupHeaderTitleString(value);
				this.SetProperty(ref currentTypeValue, value); 
			}
		}

		/// <summary>
		/// Defaults to true, so the accessory shows unless a caller hides it.
		/// </summary>
		private bool isVisibleAccessory = true;
		public bool IsVisibleAccessory
		{
			get
			{
				return isVisibleAccessory;
			}
			set 
			{
				this.SetProperty(ref isVisibleAccessory, value);
			}
		}


		public ImageSource Accessory { get; } = MFUtility.Image(Images.CommonShowNext);


		/// <summary>
		/// コンストラクタ
		/// </summary>
		public MFSettingsItemTransitionModel()
		{
			this.modelType = MFSettingsDataModelType.Transition;
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public MFSettingsItemTransitionModel(MFSettingsGroupHeaderType enumType)
		{
			this.modelType = MFSettingsDataModelType.Transition;
			this.CurrentTypeValue = enumType;
		}
	}
}

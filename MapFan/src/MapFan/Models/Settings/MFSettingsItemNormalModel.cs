/*
 * Settings cell model for a normal-kind item; the constructor marks modelType as Normal and goes
 * through the EnumTypeValue setter, so SettingItemName is filled in as well.
 */
namespace MapFan.Models.Settings
{
	/// <summary>
	/// 設定画面　その他の項目Cellモデル
	/// </summary>
	internal class MFSettingsItemNormalModel : MFSettingsItemModelBase
	{
		private MFSettingsNormalType enumTypeValue;
		public MFSettingsNormalType EnumTypeValue
		{
			get
			{
				return enumTypeValue;
			}
			set
			{
				// The name is set before SetProperty, so it already matches when the enum value
				// changes.
				this.SettingItemName = MFSettingsDefinition.GetSettingItemString(value);
				this.SetProperty(ref enumTypeValue, value);
			}
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public MFSettingsItemNormalModel(MFSettingsNormalType enumType)
		{
			this.modelType = MFSettingsDataModelType.Normal;
			this.EnumTypeValue = enumType;
		}
	}
}

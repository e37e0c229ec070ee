/*
 * Holds one entry of the spot detail screen's other-registration dialog: which registration the
 * entry performs, its icon and its label. Each value goes through SetProperty, so bound views are
 * notified when it changes.
 */
using MapFan.Base;
using Xamarin.Forms;

namespace MapFan.Models.SpotInfo
{
	/// <summary>
	/// スポット詳細画面　その他登録ダイアログ使用モデル
	/// </summary>
	internal class MFSpotInfoDetailDialogOtherItemModel : MFDataModelBase
	{
		/// <summary>
		/// その他ダイアログ識別モード
		/// </summary>
		public enum MFOtherType
		{
			RegisterHome,		// 自宅登録
			RegisterWork,		// 勤務地登録
			RegisterContact,	// 連絡先登録
		}

		private MFOtherType type;
		public MFOtherType Type
		{
			get
			{
				return type;
			}
			set 
			{
				this.SetProperty(ref type, value);
			}
		}

		private ImageSource icon;
		public ImageSource Icon
		{
			get
			{
				return icon;
			}
			set 
			{
				this.SetProperty(ref icon, value);
			}
		}

		private string label;
		public string Label
		{
			get
			{
				return label;
			}
			set 
			{
				this.SetProperty(ref label, value);
			}
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public MFSpotInfoDetailDialogOtherItemModel()
		{
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public MFSpotInfoDetailDialogOtherItemModel(MFOtherType type, ImageSource icon, string label)
		{
			// The constructor assigns through the properties rather than the fields, so change
			// notification is raised for each of the three values.
			this.Type = type;
			this.Icon = icon;
			this.Label = label;
		}
	}
}

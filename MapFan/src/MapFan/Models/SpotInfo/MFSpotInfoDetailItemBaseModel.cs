/*
 * Base model for a row on the spot detail screen, carrying the spot, an icon and a label as
 * notifying properties. The normal and info-source row models derive from it and pass these three
 * values up through the three-argument constructor.
 */
using MapFan.Base;
using Xamarin.Forms;

namespace MapFan.Models.SpotInfo
{
	/// <summary>
	/// スポット詳細画面　一つ目のセル使用モデル
	/// </summary>
	internal class MFSpotInfoDetailItemBaseModel : MFDataModelBase
	{
		private MFSpotInfo spotInfo;
		public MFSpotInfo SpotInfo
		{
			get
			{
				return spotInfo;
			}
			set 
			{
				this.SetProperty(ref spotInfo, value);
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
		public MFSpotInfoDetailItemBaseModel()
		{
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public MFSpotInfoDetailItemBaseModel(MFSpotInfo spotInfo, ImageSource icon, string label)
		{
			// Assigned through the setters, so each value raises change notification.
			this.SpotInfo = spotInfo;
			this.Icon = icon;
			this.Label = label;
		}
	}
}

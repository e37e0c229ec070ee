using MapFan.DependencyServices;
using Xamarin.Forms;

namespace MapFan.Models.SpotInfo
{
	/// <summary>
	/// スポット詳細画面　情報提供元情報モデル
	/// </summary>
	internal class MFSpotInfoDetailItemInfoSourceModel : MFSpotInfoDetailItemBaseModel
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public MFSpotInfoDetailItemInfoSourceModel()
		{
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public MFSpotInfoDetailItemInfoSourceModel(MFSpotInfo spotInfo, ImageSource icon, string label)
			:base(spotInfo, icon, label)
		{
		}
	}
}

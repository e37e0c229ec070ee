/*
 * A general spot label that adds a notifying genre name to the base label, taken from the spot
 * model and replaced with an empty string when null.
 */
namespace MapFan.Models.SpotInfo
{
	/// <summary>
	/// スポットラベル画面 通常モデルクラス
	/// </summary>
	internal class MFSpotInfoLabelNormalModel : MFSpotInfoLabelBaseModel
	{
		private string genreName;
		public override string GenreName
		{
			get
			{
				return genreName;
			}
			set
			{
				this.SetProperty(ref genreName, value);
			}
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public MFSpotInfoLabelNormalModel()
		{
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public MFSpotInfoLabelNormalModel(MFSpotInfoModel spotInfo)
			: base(spotInfo)
		{
			this.GenreName = spotInfo.GenreName ?? string.Empty;
		}
	}
}

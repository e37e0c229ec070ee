/*
 * A parking spot label that adds the parking small-group code and a distance formatted in meters,
 * both raising change notification. Its icon comes from the base class's parking-mark lookup.
 */
using MapFan.Utility;

namespace MapFan.Models.SpotInfo
{
	/// <summary>
	/// スポットラベル画面 駐車場モデルクラス
	/// </summary>
	internal class MFSpotInfoLabelParkingModel : MFSpotInfoLabelBaseModel
	{
		private string parkingSmallGroupCode;
		public override string ParkingSmallGroupCode
		{
			get
			{
				return parkingSmallGroupCode;
			}
			set
			{
				this.SetProperty(ref parkingSmallGroupCode, value);
			}
		}

		private string distance;
		public override string Distance
		{
			get
			{
				return distance;
			}
			set
			{
				this.SetProperty(ref distance, value);
			}
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public MFSpotInfoLabelParkingModel()
		{
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public MFSpotInfoLabelParkingModel(MFSpotInfoModel spotInfo)
			: base(spotInfo)
		{
			// Copied as-is, unlike the null-guarded strings elsewhere, so a null code stays null.
			this.ParkingSmallGroupCode = spotInfo.ParkingSmallGroupCode;
			// Parsed the same way as in the gas-station label: missing or unparseable distance
			// text gives an empty string.
			double distance = 0.0f;
			if (double.TryParse(spotInfo.Distance, out distance))
			{
				this.Distance = MFUtility.convertDistanceWithMeter(distance);
			}
			else
			{
				this.Distance = string.Empty;
			}
		}
	}
}

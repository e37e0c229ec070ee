/*
 * A gas-station spot label. On top of the base label it shows the regular and high-octane prices,
 * each prefixed with its fixed title, the IsSelfService and IsAllTime flags, and a distance
 * formatted in meters. Each of these overrides is backed by its own field and raises change
 * notification.
 */
using MapFan.Utility;

namespace MapFan.Models.SpotInfo
{
	/// <summary>
	/// スポットラベル画面 ガソリンスタンドモデルクラス
	/// </summary>
	internal class MFSpotInfoLabelGasStationModel : MFSpotInfoLabelBaseModel
	{
		private const string RegularFeeTitle = "レギュラー：";
		private const string HighOctaneFeeTitle = "ハイオク：";

		private string regularFee;
		public override string RegularFee
		{
			get
			{
				return regularFee;
			}
			set
			{
				this.SetProperty(ref regularFee, value);
			}
		}

		private string highOctaneFee;
		public override string HighOctaneFee
		{
			get
			{
				return highOctaneFee;
			}
			set
			{
				this.SetProperty(ref highOctaneFee, value);
			}
		}

		private bool isSelfService;
		public override bool IsSelfService
		{
			get
			{
				return isSelfService;
			}
			set
			{
				this.SetProperty(ref isSelfService, value);
			}
		}

		private bool isAllTime;
		public override bool IsAllTime
		{
			get
			{
				return isAllTime;
			}
			set
			{
				this.SetProperty(ref isAllTime, value);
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
		public MFSpotInfoLabelGasStationModel()
		{
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public MFSpotInfoLabelGasStationModel(MFSpotInfoModel spotInfo)
			: base(spotInfo)
		{
			// Each fee string is the fixed title followed by whatever ConvertGasStationFee returns
			// for the raw fee value.
			this.RegularFee = RegularFeeTitle + MFUtility.ConvertGasStationFee(spotInfo.RegularFee);
			this.HighOctaneFee = HighOctaneFeeTitle + MFUtility.ConvertGasStationFee(spotInfo.HighOctaneFee);
			this.IsSelfService = spotInfo.IsSelfService;
			this.IsAllTime = spotInfo.IsAllTime;
			// Distance arrives as text. If it parses as a double it is formatted by
			// convertDistanceWithMeter; otherwise, for example with null or "abc", Distance
			// becomes an empty string.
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

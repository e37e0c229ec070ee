using LibBizBookmark;
using MapFan.Base;

namespace MapFan.Models.Bookmark
{
	/// <summary>
	/// ブックマーク経路ポイント
	/// </summary>
	public class MFBookmarkRoutePointModel : MFDataModelBase
	{
		/// <summary>
		/// ブックマーク 経路ポイント
		/// </summary>
		/// <param name="routePoint">ブックマーク経路ポイント</param>
		public MFBookmarkRoutePointModel(MFBookmarkRoutePoint routePoint)
		{
			this.RouteId = routePoint.Id;
			// A null order, group code, chain code or record sequence becomes -1 so it fits the
			// int properties. Here -1 means "not stored".
			this.Order = MFBookmarkModelCommon.ConvertFromNullable(routePoint.Order, -1);
			this.Name = routePoint.Name;
			this.Longitude = routePoint.Longitude;
			this.Latitude = routePoint.Latitude;
			this.SpotCode = routePoint.SpotCode;
			this.GroupCode = MFBookmarkModelCommon.ConvertFromNullable(routePoint.GroupCode, -1);
			this.ChainCode = MFBookmarkModelCommon.ConvertFromNullable(routePoint.ChainCode, -1);
			this.RecordSeq = MFBookmarkModelCommon.ConvertFromNullable(routePoint.RecordSeq, -1);
			// The nearest coordinates stay nullable, so a missing value is carried through as
			// null, not as a sentinel.
			this.RspLongitude = routePoint.RspLongitude;
			this.RspLatitude = routePoint.RspLatitude;
		}

		/// <summary>
		/// ルートID
		/// </summary>
		/// <value>ルートID</value>
		public string RouteId { get; set; }

		/// <summary>
		/// 経路ポイント順番
		/// </summary>
		/// <value>経路ポイント順番</value>
		public int Order { get; set; }

		/// <summary>
		/// 名称
		/// </summary>
		/// <value>名称</value>
		public string Name { get; set; }

		/// <summary>
		/// 経度（秒値）
		/// </summary>
		/// <value>経度（秒値）</value>
		public double Longitude { get; set; }

		/// <summary>
		/// 緯度（秒値）
		/// </summary>
		/// <value>緯度（秒値）</value>
		public double Latitude { get; set; }

		/// <summary>
		/// スポットコード
		/// </summary>
		/// <value>スポットコード</value>
		public string SpotCode { get; set; }

		/// <summary>
		/// 施設グループコード
		/// </summary>
		/// <value>施設グループコード</value>
		public int GroupCode { get; set; }

		/// <summary>
		/// 施設チェーンコード
		/// </summary>
		/// <value>施設チェーンコード</value>
		public int ChainCode { get; set; }

		/// <summary>
		/// 予備データ
		/// </summary>
		/// <value>予備データ</value>
		public int RecordSeq { get; set; }

		/// <summary>
		/// 最寄経度（秒値）
		/// </summary>
		/// <value>最寄経度（秒値）</value>
		public double? RspLongitude { get; set; }

		/// <summary>
		/// 最寄緯度（秒値）
		/// </summary>
		/// <value>最寄緯度（秒値）</value>
		public double? RspLatitude { get; set; }

		/// <summary>
		/// 作成日時
		/// </summary>
		/// <value>作成日時</value>
		public string CreatedAt { get; set; }

		/// <summary>
		/// 更新日時
		/// </summary>
		/// <value>更新日時</value>
		public string UpdatedAt { get; set; }

		/// <summary>
		/// 永続的データ層の経路ポイントに変換
		/// </summary>
		/// <returns>永続的データ層の経路ポイント</returns>
		public MFBookmarkRoutePoint ConvertToDbRoutePoint()
		{
			// Each call builds a new stored point, so later changes to the result do not reach
			// this model, and changes to this model do not reach an earlier result.
			return new MFBookmarkRoutePoint()
			{
				Id = this.RouteId,
				Order = MFBookmarkModelCommon.ConvertFromNullable<int>(this.Order, -1),
				Name = this.Name,
				Longitude = this.Longitude,
				Latitude = this.Latitude,
				SpotCode = this.SpotCode,
				GroupCode = this.GroupCode,
				ChainCode = this.ChainCode,
				RecordSeq = this.RecordSeq,
				RspLongitude = this.RspLongitude,
				RspLatitude = this.RspLatitude
			};
		}
	}
}

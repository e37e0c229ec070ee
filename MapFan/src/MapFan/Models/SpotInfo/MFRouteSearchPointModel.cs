/*
 * Copies a route search point from the MFIRouteSearchPoint interface into a read-only model,
 * combining its longitude and latitude into an MFLocation.
 */
using MapFan.Base;
using MapFan.Common;
using MapFan.Models.Interface;
using LanvaRex.Common;

namespace MapFan.Models.SpotInfo
{
	/// <summary>
	/// ルート探索指定地点情報モデルクラス
	/// </summary>
	public class MFRouteSearchPointModel : MFModelBase
	{
		public string PositionAttributeCode { get; }
		public int RouteSearchPointType { get; }
		public int Priority { get; }
		public MFLocation Location { get; }

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public MFRouteSearchPointModel(MFIRouteSearchPoint routeSearchPoint)
		{
			// A null point leaves every property at its default value, because the constructor
			// returns before any assignment.
			if (routeSearchPoint == null)
			{
				return;
			}

			// A missing attribute code becomes an empty string.
			this.PositionAttributeCode = routeSearchPoint.PstAttCode ?? "";
			this.RouteSearchPointType = routeSearchPoint.RspType;
			this.Priority = routeSearchPoint.Priority;
			double longitude = routeSearchPoint.Longitude;
			double latitude = routeSearchPoint.Latitude;
			this.Location = new MFLocation(longitude, latitude);
		}
	}
}

using LibMapFanSdk.Common;
using LibLanvaRexSdk.RouteSearch;

namespace LibMapFanSdk.RouteSearch
{
	/// <summary>
	/// Represents RoadType Near Link complete arguments.
	/// </summary>
	public class MFRouteSearchNearLinkRoadTypeArgs : System.EventArgs
	{
		/// <summary>
		/// Gets or sets the result.
		/// </summary>
		/// <value>The result.</value>
		public MFXRoadTypeResult SearchResult { get; set; }

		/// <summary>
		/// Gets or sets the type of the road.
		/// </summary>
		/// <value>The type of the road.</value>
		public MFXPointRoadType RoadType { get; set; }

		/// <summary>
		/// Gets or sets the location.
		/// </summary>
		/// <value>The location.</value>
		public MFXLocation Location { get; set; }
	}
}

/*
 * Holds a latitude and longitude pair as doubles; the constructor takes latitude first, matching
 * the property order.
 */
using JP.Garbevia.Mapfan.Smartdk.Android.Map;

namespace LibMapFanSdk.Common
{
	/// <summary>
	/// 位置情報
	/// </summary>
	public class MFXLocation
	{
		public double Latitude { get; set; }
		public double Longitude { get; set; }

		public MFXLocation(double latitude, double longitude)
		{
			Latitude = latitude;
			Longitude = longitude;
		}
	}
}

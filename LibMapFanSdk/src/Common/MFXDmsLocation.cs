/*
 * Holds a latitude and longitude pair as unparsed strings, set by the constructor and writable
 * afterwards.
 */
namespace LibMapFanSdk.Common
{
	/// <summary>
	/// DMS Location
	/// </summary>
	public class MFXDmsLocation
	{
		public string Latitude{ get; set; }
		public string Longitude{ get; set; }

		public MFXDmsLocation(string latitude, string longitude){
			Latitude = latitude;
			Longitude = longitude;
		}
	}
}

/*
 * Converts between MFXLocation and the SDK's Location, one at a time or as lists; list conversions
 * keep element order and return new lists.
 */
using System.Linq;
using System.Collections.Generic;

using JP.Garbevia.Mapfan.Smartdk.Android.Map;

namespace LibMapFanSdk.Common
{
	/// <summary>
	/// ライブラリで便利に使用する処理をまとめたクラス
	/// </summary>
	static class MFXUtility
	{
		/// <summary>
		/// 位置情報をSDKに渡すものに変換する
		/// </summary>
		/// <returns>The location to native.</returns>
		/// <param name="location">Location.</param>
		internal static Location ConvertLocationToNative(this MFXLocation location)
		{
			// The SDK constructor is given longitude as its first argument, while the reverse
			// conversion reads the Latitude and Longitude properties by name.
			return new Location (location.Longitude, location.Latitude);
		}

		/// <summary>
		/// 位置情報をMFXで使うものに変換する
		/// </summary>
		/// <returns>The location from native.</returns>
		/// <param name="location">Location.</param>
		internal static MFXLocation ConvertLocationFromNative(Location location)
		{
			return new MFXLocation (location.Latitude, location.Longitude);
		}

		internal static IList<Location> ConvertLocationsToNative(this IList<MFXLocation> locations)
		{
			// A null list makes the foreach throw; an empty one yields an empty list.
			var locationList = new List<Location> ();
			foreach(var location in locations) {
				locationList.Add (ConvertLocationToNative (location));
			}	
			return locationList;
		}

		internal static IList<MFXLocation> ConvertLocationsFromNative(IList<Location> locations)
		{
			var locationList = new List<MFXLocation> ();
			foreach(var location in locations) {
				locationList.Add (ConvertLocationFromNative (location));
			}		
			return locationList;
		}
	}
}

using System.Collections.Generic;
using LibMapFanSdk.Common;

namespace LibMapFanSdk.Utilities
{
	/// <summary>
	/// アプリから使用する座標・距離の変換処理をまとめたクラス
	/// </summary>
	public static class MFXUtility
	{
		/// <summary>
		/// 2点間の距離を求める
		/// </summary>
		/// <returns>距離(単位：m)</returns>
		/// <param name="from">始点</param>
		/// <param name="to">終点</param>
		public static double GetDistance(MFXLocation from, MFXLocation to)
		{
			var utility = new JP.Garbevia.Mapfan.Smartdk.Android.Utility.Utility ();
			return utility.GetDistance (Common.MFXUtility.ConvertLocationToNative (from), Common.MFXUtility.ConvertLocationToNative (to));
		}

		/// <summary>
		/// 指定順に結んだ地点間の距離の合計を求める
		/// </summary>
		/// <returns>距離(単位：m)</returns>
		/// <param name="locations">地点のリスト</param>
		public static double GetDistance(IList<MFXLocation> locations)
		{
			var utility = new JP.Garbevia.Mapfan.Smartdk.Android.Utility.Utility ();
			return utility.GetDistance (Common.MFXUtility.ConvertLocationsToNative (locations));
		}

		/// <summary>
		/// 世界測地系の位置を日本測地系(Tokyo)に変換する
		/// </summary>
		/// <returns>変換した位置。変換できない場合はnull</returns>
		/// <param name="location">位置(世界測地系経緯度)</param>
		/// <param name="flag">SDKの変換フラグ</param>
		public static MFXLocation ConvertJGDToTokyo(MFXLocation location, bool flag)
		{
			var utility = new JP.Garbevia.Mapfan.Smartdk.Android.Utility.Utility ();
			var native = utility.ConvertJGDToTokyo (Common.MFXUtility.ConvertLocationToNative (location), flag);
			return (native != null) ? Common.MFXUtility.ConvertLocationFromNative (native) : null;
		}

		/// <summary>
		/// 度単位の位置を度分秒(DMS)の文字列に変換する
		/// </summary>
		/// <returns>変換した位置。変換できない場合はnull</returns>
		/// <param name="location">位置</param>
		public static MFXDmsLocation ConvertDegreeToDMS(MFXLocation location)
		{
			var utility = new JP.Garbevia.Mapfan.Smartdk.Android.Utility.Utility ();
			var dms = utility.ConvertDegreeToDMS (Common.MFXUtility.ConvertLocationToNative (location));
			if (dms == null || dms.Length < 2) {
				return null;
			}
			// The SDK orders a position longitude first, as its Location constructor does.
			return new MFXDmsLocation (dms [1], dms [0]);
		}
	}
}

using System;

namespace LibBizSearchOnlineInfo
{
	/// <summary>
	/// SetServerUrlInfoで設定するサーバURLの種類.
	/// </summary>
	public enum SeverUrlKey
	{
		/// <summary>
		/// ジャンル一覧リストファイルURL.
		/// </summary>
		GenreList,

		/// <summary>
		/// 駐車場一覧リストファイルURL.
		/// </summary>
		ParkingList,

		/// <summary>
		/// ガソリンスタンド一覧リストファイルURL.
		/// </summary>
		GasStationList,

		/// <summary>
		/// ジャンルアイコンZipファイルのベースURL（解像度種別のファイル名を後ろに付ける）.
		/// </summary>
		GenreIconBase,

		/// <summary>
		/// 駐車場アイコンZipファイルのベースURL（解像度種別のファイル名を後ろに付ける）.
		/// </summary>
		ParkingBrandIconBase
	}
}

using System;

namespace LibBizSearchOnlineInfo
{
	/// <summary>
	/// オンライン検索の種類.
	/// </summary>
	public enum SearchOnlineKind
	{
		/// <summary>
		/// ジャンル.
		/// </summary>
		Genre,

		/// <summary>
		/// 駐車場.
		/// </summary>
		Parking,

		/// <summary>
		/// ガソリンスタンド.
		/// </summary>
		GasStation
	}
}

using System;

namespace LibMapFanSdk.Common
{
	/// <summary>
	/// 道路の情報
	/// </summary>
	public class MFXRoad
	{
		/// <summary>
		/// 道路種別
		/// </summary>
		public enum Type
		{
			/// <summary>
			/// 取得失敗
			/// </summary>
			None = 0,
			/// <summary>
			/// 国道
			/// </summary>
			National = 1,
			/// <summary>
			/// 主要道
			/// </summary>
			Major = 2,
			/// <summary>
			/// 都道府県道
			/// </summary>
			Pref = 3,
			/// <summary>
			/// 市区町村道
			/// </summary>
			City = 4,
			/// <summary>
			/// その他道路
			/// </summary>
			OtherNormal = 5,
			/// <summary>
			/// 細街路
			/// </summary>
			Minor = 6,
			/// <summary>
			/// 高速
			/// </summary>
			Highway = 7,
			/// <summary>
			/// 都市高速
			/// </summary>
			UrbanExpressway = 8,
			/// <summary>
			/// 有料国道
			/// </summary>
			NationalToll = 9,
			/// <summary>
			/// その他有料道路
			/// </summary>
			OtherToll = 10,
			/// <summary>
			/// フェリー路
			/// </summary>
			Ferry = 11,
			/// <summary>
			/// 歩行者路
			/// </summary>
			GardenPaths = 12
		}
	}
}

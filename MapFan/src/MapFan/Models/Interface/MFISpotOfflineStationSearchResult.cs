using MapFan.Common;
using LanvaRex.Common;

namespace MapFan.Models.Interface
{
	/// <summary>
	/// オフライン駅・物理空港ヒットデータ
	/// </summary>
    public interface  MFISpotOfflineStationSearchResult
	{
		//! 駅名
		string Name { get; }
		//! 駅名（ふりがな）
		string NameYomi { get; }
		//! 路線名
		string LineName { get; }
		//! 路線名（ふりがな）
		string LineNameYomi { get; }
		//! 電話番号
		string Tel { get; }
		//! 住所
		string Address {  get; }
		//! スポット重心位置
		MFLocation Location { get; }
	}
}

using MapFan.Common;
using LanvaRex.Common;

namespace MapFan.Models.Interface
{
	/// <summary>
	/// オフライン届先コードヒットデータ
	/// </summary>
    public interface  MFISpotOfflineZipCodeSearchResult
	{
		//! 届先局名
		string Name { get; }
		//! 届先局名（ふりがな）
		string NameYomi { get; }
		//! 届先コード
		string ZipCode { get; }
		//! 住所
		string Address { get; }
		//! 届先重心位置
		MFLocation Location { get; }
	}
}

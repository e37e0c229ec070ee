using MapFan.Common;
using LanvaRex.Common;

namespace MapFan.Models.Interface
{
	/// <summary>
	/// オフライン住所ヒットデータ
	/// </summary>
    public interface  MFISpotOfflineAddressSearchResult
	{
		//! 住所
		string Address { get; }
		//! 住所（ふりがな）
		string AddressYomi { get; }
		//! 届け先コード
		string ZipCode { get; }
		//! 住所重心位置
		MFLocation Location { get; }
	}
}

/*
 * Twelve spot detail kinds, valued from zero to eleven, running from Tel to Memo in declared
 * order.
 */
namespace MapFan.Models.SpotInfo
{
	/// <summary>
	/// スポット詳細情報種別
	/// 数が表示順となるように!
	/// </summary>
    internal enum MFSpotInfo
	{
		Tel,
		Mapcode,
		Zipcode,
		Address,
		Url,
		BusinessHour,
		Holiday,
		Parking,
		OneComment,
		DetailComment,
		InfoSource,
		Memo
	}
}

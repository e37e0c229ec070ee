/*
 * Describes a direction sign with three enums: the board's branch layout, its colour (blue or
 * green), and the kind of name shown, such as route numbers, sites or toll names.
 */
namespace LibMapFanSdk
{
	/// <summary>
	/// 案内標識ボード種別
	/// </summary>
	public enum MFXDirectionSignBoardType
	{
		Cross,
		CrossOver,
		CrossUnder,
		None,
		StraightAndDiagonalLeft,
		StraightAndDiagonalRight,
		StraightAndLeft,
		StraightAndRight,
		TBranch,
		YAndStraight,
		YBranch
	}

	/// <summary>
	/// 案内標識ボード色
	/// </summary>
	public enum MFXBoardColor
	{
		Blue,
		Green
	}

	/// <summary>
	/// 案内標識名称種別
	/// </summary>
	public enum MFXDirectionSignNameType
	{
		NationalNumberNormal,
		NationalNumberToll,
		None,
		Other,
		PrefNumberNormal,
		PrefNumberToll,
		SiteNormal,
		SiteToll,
		Tollname
	}
}

/*
 * Names the kinds of continuous entry and exit information.
 */
namespace LibMapFanSdk
{
	/// <summary>
	/// 連続入退出情報種別
	/// </summary>
	public enum MFXContinuityKind
	{
		Destination,
		Enter,
		Exit,
		Guidecode,
		None,
		Via,
		Unknown
	}
}

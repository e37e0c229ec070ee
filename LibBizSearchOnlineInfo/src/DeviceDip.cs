using System;

namespace LibBizSearchOnlineInfo
{
	/// <summary>
	/// デバイスの解像度種別（ダウンロードするアイコンセットの大きさ）.
	/// </summary>
	public enum DeviceDip
	{
		/// <summary>
		/// xxhdpi(480dpi)未満.
		/// </summary>
		Small,

		/// <summary>
		/// xxhdpi以上、xxxhdpi(640dpi)未満.
		/// </summary>
		Middle,

		/// <summary>
		/// xxxhdpi以上.
		/// </summary>
		Large
	}
}

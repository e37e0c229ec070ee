using System;

namespace LibBizSearchOnlineInfo
{
	/// <summary>
	/// アイコン・リストのソース種別.
	/// </summary>
	public enum IconSource
	{
		/// <summary>
		/// 有効なリストなし.
		/// </summary>
		None,

		/// <summary>
		/// 内部ファイル（同梱リスト、または前回保存したリスト）.
		/// </summary>
		Internal,

		/// <summary>
		/// ダウンロードしたリスト.
		/// </summary>
		Download
	}
}

namespace LibMapFanSdk.Download
{
	/// <summary>
	/// ローカルデータ移動の進捗情報
	/// </summary>
	public class MFXMoveLocalDataModel
	{
		/// <summary>
		/// Copyするファイルサイズ
		/// </summary>
		/// <value>The size of the copy file.</value>
		public long CopyFileSize {
			get; set;
		}

		/// <summary>
		/// Copyするファイルサイズのトータルサイズ
		/// </summary>
		/// <value>The size of the total file.</value>
		public long TotalFileSize{
			get; set;
		}

		/// <summary>
		/// Copyするファイル数
		/// </summary>
		/// <value>The copy file count.</value>
		public int CopyFileCount {
			get; set;
		}

		/// <summary>
		/// Copyするファイルのトータル数
		/// </summary>
		/// <value>The total file count.</value>
		public int TotalFileCount{
			get; set;
		}
	}
}

using System;
using System.Collections.Generic;
using MapFan.Base;

namespace MapFan.Models.Bookmark
{
	/// <summary>
	/// ブックマーク管理データクラス
	/// </summary>
	public class MFBookmarkManagerModel : MFModelBase
	{
		/// <summary>
		/// 遅延評価用インスタンス
		/// </summary>
		private static Lazy<MFBookmarkManagerModel> instance = new Lazy<MFBookmarkManagerModel>(()=>
		{
			return new MFBookmarkManagerModel();
		});

		/// <summary>
		/// 遅延評価用インスタンス（プロパティ）
		/// </summary>
		public static MFBookmarkManagerModel Instance
		{
			get
			{
				return instance.Value;
			}
		}

		/// <summary>
		/// スポットフォルダ情報リスト
		/// </summary>
		public List<MFSpotFolderInfo> SpotFolderInfoList { get; set; } = new List<MFSpotFolderInfo>();

		/// <summary>
		/// コンストラクタ
		/// </summary>
		private MFBookmarkManagerModel()
		{
		}

		/// <summary>
		/// スポットフォルダ情報クラス
		/// </summary>
		public class MFSpotFolderInfo
		{
			/// <summary>
			/// フォルダID
			/// </summary>
			public string FolderId { get; set; } = string.Empty;

			/// <summary>
			/// 表示フラグ
			/// </summary>
			public bool IsDisplay { get; set; } = true;

			/// <summary>
			/// フォルダ開く閉じる状態
			/// true: 開く false: 閉じる
			/// </summary>
			public bool IsOpenFolder { get; set; }
		}
	}
}

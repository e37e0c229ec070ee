/*
 * Stores the online-search list files and icon zips in one folder under the app's Personal data
 * folder, through a single lazily created instance. A list read uses the saved file when it exists
 * and otherwise falls back to one list resource embedded in the assembly, so deleting a saved list
 * makes the next read return the embedded contents. Writes create the folder first and signal
 * failure with false, while reads signal failure with null. Icon zips are written here, their
 * paths are handed to the unzip code, and FinishDownloadIcon later removes both zips.
 */
using System;
using System.IO;

namespace LibBizSearchOnlineInfo.FileControl
{
	/// <summary>
	/// ジャンル・駐車場・ガソリンスタンドのリストファイルとアイコンファイルの置き場所を扱うクラス.
	/// 保存先はアプリのデータフォルダ(Personal)配下の SearchOnlineInfo フォルダ.
	/// </summary>
	public class MFSearchOnlineInfoListFileControl
	{
		/// <summary>
		/// インタンスオブジェクトの取得.
		/// </summary>
		public static MFSearchOnlineInfoListFileControl Instance
		{
			get
			{
				return instance.Value;
			}
		}

		/// <summary>
		/// Lazy with its default thread-safety mode runs the factory once, so concurrent first
		/// reads of Instance still share one object.
		/// </summary>
		private static Lazy<MFSearchOnlineInfoListFileControl> instance = new Lazy<MFSearchOnlineInfoListFileControl>(() =>
			{
				return new MFSearchOnlineInfoListFileControl();
			});

		// 同梱リストファイル（アセンブリに埋め込み）
		private const string InternalListResourceName = "LibBizSearchOnlineInfo.SearchOnlineInfoList.xml";

		// 保存フォルダ名
		private const string DirectoryName = "SearchOnlineInfo";

		// 保存したジャンルリストファイル名
		private const string GenreListFileName = "GenreList.xml";

		// 保存した駐車場リストファイル名
		private const string ParkingListFileName = "ParkingList.xml";

		// 保存したガソリンスタンドリストファイル名
		private const string GasStationListFileName = "GasStationList.xml";

		// ダウンロードしたジャンルアイコンZipファイル名
		private const string GenreIconZipFileName = "GenreIcon.zip";

		// ダウンロードした駐車場アイコンZipファイル名
		private const string ParkingIconZipFileName = "ParkingIcon.zip";

		// ジャンルアイコン解凍先フォルダ名
		private const string GenreIconDirectoryName = "GenreIcon";

		// 駐車場アイコン解凍先フォルダ名
		private const string ParkingIconDirectoryName = "ParkingIcon";

		/// <summary>
		/// コンストラクタ
		/// </summary>
		private MFSearchOnlineInfoListFileControl()
		{
		}

		/// <summary>
		/// ジャンルリストを読込む（保存したリストがなければ同梱リスト）.
		/// </summary>
		/// <returns>リストファイルの内容. 読めない場合はnull.</returns>
		public string ReadGenreListFile()
		{
			// All three list reads fall back to the same embedded resource, so with no saved file
			// each returns the same text and the XML parser picks out the list it needs.
			return this.ReadListFile(GenreListFileName);
		}

		/// <summary>
		/// 駐車場リストを読込む（保存したリストがなければ同梱リスト）.
		/// </summary>
		public string ReadParkingListFile()
		{
			return this.ReadListFile(ParkingListFileName);
		}

		/// <summary>
		/// ガソリンスタンドリストを読込む（保存したリストがなければ同梱リスト）.
		/// </summary>
		public string ReadGasStationListFile()
		{
			return this.ReadListFile(GasStationListFileName);
		}

		/// <summary>
		/// ダウンロードしたジャンルリストを保存する.
		/// </summary>
		/// <returns>成功可否.</returns>
		public bool WriteGenreListFile(string contents)
		{
			return this.WriteListFile(GenreListFileName, contents);
		}

		/// <summary>
		/// ダウンロードした駐車場リストを保存する.
		/// </summary>
		public bool WriteParkingListFile(string contents)
		{
			return this.WriteListFile(ParkingListFileName, contents);
		}

		/// <summary>
		/// ダウンロードしたガソリンスタンドリストを保存する.
		/// </summary>
		public bool WriteGasStationListFile(string contents)
		{
			return this.WriteListFile(GasStationListFileName, contents);
		}

		/// <summary>
		/// 保存したジャンルリストを削除する（次回は同梱リストを読込む）.
		/// </summary>
		public void DeleteGenreListFile()
		{
			this.DeleteFile(GenreListFileName);
		}

		/// <summary>
		/// 保存した駐車場リストを削除する（次回は同梱リストを読込む）.
		/// </summary>
		public void DeleteParkingListFile()
		{
			this.DeleteFile(ParkingListFileName);
		}

		/// <summary>
		/// ダウンロードしたジャンルアイコンZipファイルを書込む.
		/// </summary>
		/// <returns>成功可否.</returns>
		public bool WriteDownloadGenreIconZipFile(byte[] zipData)
		{
			return this.WriteFile(GenreIconZipFileName, zipData);
		}

		/// <summary>
		/// ダウンロードした駐車場アイコンZipファイルを書込む.
		/// </summary>
		public bool WriteDownloadParkingIconZipFile(byte[] zipData)
		{
			return this.WriteFile(ParkingIconZipFileName, zipData);
		}

		/// <summary>
		/// ジャンルアイコンZipファイルのパス.
		/// </summary>
		public string GetGenreIconZipFilePath()
		{
			return Path.Combine(this.DirectoryPath, GenreIconZipFileName);
		}

		/// <summary>
		/// 駐車場アイコンZipファイルのパス.
		/// </summary>
		public string GetParkingIconZipFilePath()
		{
			return Path.Combine(this.DirectoryPath, ParkingIconZipFileName);
		}

		/// <summary>
		/// ジャンルアイコン解凍先フォルダのパス（末尾の区切りなし）.
		/// </summary>
		public string GetGenreIconUnzipDirectoryPath()
		{
			return Path.Combine(this.DirectoryPath, GenreIconDirectoryName);
		}

		/// <summary>
		/// 駐車場アイコン解凍先フォルダのパス（末尾の区切りなし）.
		/// </summary>
		public string GetParingIconUnzipDirectoryPath()
		{
			return Path.Combine(this.DirectoryPath, ParkingIconDirectoryName);
		}

		/// <summary>
		/// 指定フォルダにアイコンファイルが存在するか確認する.
		/// </summary>
		public bool IsIconFile(string directoryPath)
		{
			// A missing folder gives false without throwing. Only files directly inside the folder
			// count, so a folder that holds just subfolders also gives false.
			return Directory.Exists(directoryPath) && Directory.GetFiles(directoryPath).Length > 0;
		}

		/// <summary>
		/// アイコン処理完了. ダウンロードしたZipファイルを削除する.
		/// </summary>
		public void FinishDownloadIcon()
		{
			// Each deletion checks for the file first, so this does nothing harmful when only one
			// zip or neither was written.
			this.DeleteFile(GenreIconZipFileName);
			this.DeleteFile(ParkingIconZipFileName);
		}

		/// <summary>
		/// 保存フォルダのパス.
		/// </summary>
		private string DirectoryPath
		{
			get
			{
				// The path is recomputed on every access and the folder is not created here; the
				// write methods create it before writing.
				return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), DirectoryName);
			}
		}

		private string ReadListFile(string fileName)
		{
			try
			{
				string path = Path.Combine(this.DirectoryPath, fileName);
				// A saved list always takes precedence over the embedded one, whatever its
				// contents.
				if (File.Exists(path))
				{
					return File.ReadAllText(path);
				}

				// 保存したリストがない場合は同梱リスト
				using (Stream stream = typeof(MFSearchOnlineInfoListFileControl).Assembly.GetManifestResourceStream(InternalListResourceName))
				using (StreamReader reader = new StreamReader(stream))
				{
					return reader.ReadToEnd();
				}
			}
			catch (Exception)
			{
				// Every failure ends here, including an unreadable saved file or a missing
				// embedded resource (a null stream makes the StreamReader constructor throw).
				// Callers get null without knowing which source failed.
				return null;
			}
		}

		private bool WriteListFile(string fileName, string contents)
		{
			// The check runs before touching disk, so a null download result leaves the previously
			// saved list in place and reports false.
			if (contents == null)
			{
				return false;
			}

			try
			{
				Directory.CreateDirectory(this.DirectoryPath);
				// Overwrites any earlier file of the same name.
				File.WriteAllText(Path.Combine(this.DirectoryPath, fileName), contents);
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		private bool WriteFile(string fileName, byte[] data)
		{
			try
			{
				Directory.CreateDirectory(this.DirectoryPath);
				// A null byte array makes WriteAllBytes throw, and the catch turns that into
				// false, so a failed download also comes back as false.
				File.WriteAllBytes(Path.Combine(this.DirectoryPath, fileName), data);
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		private void DeleteFile(string fileName)
		{
			string path = Path.Combine(this.DirectoryPath, fileName);
			// A missing file is a no-op. Exceptions from File.Delete are not caught and reach the
			// caller.
			if (File.Exists(path))
			{
				File.Delete(path);
			}
		}
	}
}

/*
 * Extracts the downloaded genre and parking icon zips into their icon folders. Both paths come
 * from the shared file-control instance, so download, extraction and cleanup use the same
 * locations. Files with the same names are overwritten, and any failure, such as a missing zip,
 * returns false instead of throwing.
 */
using System;
using System.IO.Compression;
using LibBizSearchOnlineInfo.FileControl;

namespace LibBizSearchOnlineInfo.Zip
{
	/// <summary>
	/// ダウンロードしたアイコンZipファイルを解凍するクラス.
	/// </summary>
	public class MFSearchOnlineInfoZipControl
	{
		/// <summary>
		/// ジャンルアイコンZipファイルをジャンルアイコンフォルダに解凍する.
		/// </summary>
		/// <returns>成功可否.</returns>
		public bool UnzipGenreIconFile()
		{
			MFSearchOnlineInfoListFileControl fileControl = MFSearchOnlineInfoListFileControl.Instance;
			return this.Unzip(fileControl.GetGenreIconZipFilePath(), fileControl.GetGenreIconUnzipDirectoryPath());
		}

		/// <summary>
		/// 駐車場アイコンZipファイルを駐車場アイコンフォルダに解凍する.
		/// </summary>
		/// <returns>成功可否.</returns>
		public bool UnzipParkingIconFile()
		{
			MFSearchOnlineInfoListFileControl fileControl = MFSearchOnlineInfoListFileControl.Instance;
			return this.Unzip(fileControl.GetParkingIconZipFilePath(), fileControl.GetParingIconUnzipDirectoryPath());
		}

		private bool Unzip(string zipFilePath, string directoryPath)
		{
			try
			{
				// 同名のアイコンは上書きする
				ZipFile.ExtractToDirectory(zipFilePath, directoryPath, true);
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}
	}
}

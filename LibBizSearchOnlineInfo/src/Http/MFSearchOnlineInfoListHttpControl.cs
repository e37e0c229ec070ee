/*
 * Downloads the three list files as text and the two icon zips as bytes, using a new MFHttpManager
 * for each request. List downloads keep their result in public fields instead of returning it, so
 * the caller awaits the task and then reads the matching field. A failure stores null there,
 * replacing any earlier result. Icon downloads return the bytes directly, or null on failure.
 */
using System;
using System.Threading.Tasks;
using LibHttp;

namespace LibBizSearchOnlineInfo.Http
{
	/// <summary>
	/// ジャンル・駐車場・ガソリンスタンドのリストファイルとアイコンZipファイルをダウンロードするクラス.
	/// </summary>
	public class MFSearchOnlineInfoListHttpControl
	{
		// ダウンロードしたジャンルリストファイルの内容（失敗時はnull）
		public string genreListContents;

		// ダウンロードした駐車場リストファイルの内容（失敗時はnull）
		public string parkingListContents;

		// ダウンロードしたガソリンスタンドリストファイルの内容（失敗時はnull）
		public string gasStationListContents;

		/// <summary>
		/// ジャンルリストファイルをダウンロードする.
		/// </summary>
		public async Task DownloadGenreListFile(string url)
		{
			this.genreListContents = await this.DownloadString(url);
		}

		/// <summary>
		/// 駐車場リストファイルをダウンロードする.
		/// </summary>
		public async Task DownloadParkingListFile(string url)
		{
			this.parkingListContents = await this.DownloadString(url);
		}

		/// <summary>
		/// ガソリンスタンドリストファイルをダウンロードする.
		/// </summary>
		public async Task DownloadGasStationListFile(string url)
		{
			this.gasStationListContents = await this.DownloadString(url);
		}

		/// <summary>
		/// ジャンルアイコンZipファイルをダウンロードする.
		/// </summary>
		/// <param name="baseUrl">ジャンルアイコンのベースURL</param>
		/// <param name="deviceDip">デバイスの解像度種別</param>
		/// <returns>Zipファイルのデータ. 失敗時はnull.</returns>
		public Task<byte[]> DownloadGenreIconFile(string baseUrl, DeviceDip deviceDip)
		{
			return this.DownloadBytes(this.IconFileUrl(baseUrl, deviceDip));
		}

		/// <summary>
		/// 駐車場アイコンZipファイルをダウンロードする.
		/// </summary>
		/// <param name="baseUrl">駐車場アイコンのベースURL</param>
		/// <param name="deviceDip">デバイスの解像度種別</param>
		/// <returns>Zipファイルのデータ. 失敗時はnull.</returns>
		public Task<byte[]> DownloadParkingIconFile(string baseUrl, DeviceDip deviceDip)
		{
			return this.DownloadBytes(this.IconFileUrl(baseUrl, deviceDip));
		}

		/// <summary>
		/// ベースURLに解像度種別のZipファイル名を付ける. 例: ベースURL + "small.zip"
		/// </summary>
		private string IconFileUrl(string baseUrl, DeviceDip deviceDip)
		{
			// A null or empty base URL produces a null URL, which is still passed on to the
			// request.
			if (string.IsNullOrEmpty(baseUrl))
			{
				return null;
			}
			// No separator is inserted, so the base must end with one: a base ending in "icons/"
			// with DeviceDip.Middle becomes "icons/middle.zip".
			return baseUrl + deviceDip.ToString().ToLowerInvariant() + ".zip";
		}

		private async Task<string> DownloadString(string url)
		{
			var httpManager = new MFHttpManager();
			// Both the request result and IsSuccess must be true; otherwise null is returned
			// instead of the content.
			return (await httpManager.Request(url) && httpManager.IsSuccess) ? httpManager.ContentString : null;
		}

		private async Task<byte[]> DownloadBytes(string url)
		{
			// Binary mode is set so the response is read from ContentByteArray rather than as
			// text.
			var httpManager = new MFHttpManager { IsBinaryResponse = true };
			return (await httpManager.Request(url) && httpManager.IsSuccess) ? httpManager.ContentByteArray : null;
		}
	}
}

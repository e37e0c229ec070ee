/*
 * Keeps the genre, parking and gas-station lists used by online search and picks, for each kind,
 * whether bundled files or server downloads supply them. CheckUpdate drives the work: it parses
 * the stored list files, downloads and parses the server lists, then for each kind chooses a
 * source, downloading and unzipping icons when the server data is newer. The chosen source is kept
 * in per-kind fields that the public getters read. SetServerUrlInfo must be called before
 * CheckUpdate so the downloads have URLs. The getters only return data after CheckUpdate has set
 * those fields.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using LibBizSearchOnlineInfo.FileControl;
using LibBizSearchOnlineInfo.Http;
using LibBizSearchOnlineInfo.XML;
using LibBizSearchOnlineInfo.Zip;
using Xamarin.Forms;

namespace LibBizSearchOnlineInfo
{
	/// <summary>
	/// ジャンル・駐車場情報処理クラス.
	/// </summary>
	public class MFSearchOnlineInfo
	{
		/// <summary>
		/// インタンスオブジェクトの取得.
		/// </summary>
		public static MFSearchOnlineInfo Instance
		{
			get
			{
				// Lazy with its default mode builds the single instance once, on first access,
				// even if several threads ask at the same time.
				return instance.Value;
			}
		}

		// 内部シリアライズデータ
		private MFSearchOnlineInfoXMLControl xmlControlInternal;

		// ダウンロードシリアライズデータ
		private MFSearchOnlineInfoXMLControl xmlControlDownload;
	    
		// Httpコントロール
		private MFSearchOnlineInfoListHttpControl httpControl;

		// Zipコントロール
		private MFSearchOnlineInfoZipControl zipControl;

	    // ジャンルアイコン ソース種別
		private IconSource genreIconSource;

	    // 駐車場アイコン ソース種別
		private IconSource parkingIconSource;

	    // ガソリンスタンドアイコン ソース種別
		private IconSource gasStationIconSource;
	    
		// ジャンルリストファイルURL
		private string genreListFileUrl;

		// 駐車場リストファイルURL
		private string parkingListFileUrl;

	    // ガソリンスタンドリストファイルURL
		private string gasStationListFileUrl;

		// ジャンルアイコン Zipファイル名URL
		private string genreIconZipFileUrl;

		// 駐車場アイコン Zipファイル名URL
		private string parkingIconZipFileUrl;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		private MFSearchOnlineInfo()
		{
			// Two separate XML controls are kept so stored and downloaded versions can be compared
			// kind by kind in IconSourceKind.
			this.xmlControlInternal  = new MFSearchOnlineInfoXMLControl ();
			this.xmlControlDownload  = new MFSearchOnlineInfoXMLControl ();
			this.httpControl = new MFSearchOnlineInfoListHttpControl ();
			this.zipControl = new MFSearchOnlineInfoZipControl ();
		}

		/// <summary>
		/// The private constructor plus this Lazy field make Instance the only way to get an
		/// object.
		/// </summary>
		private static Lazy<MFSearchOnlineInfo> instance = new Lazy<MFSearchOnlineInfo>(() => 
			{
				return new MFSearchOnlineInfo();
			});

		/// <summary>
		/// A null dictionary is ignored, and a missing key leaves the earlier URL for that list
		/// unchanged. No key is read for a gas-station icon URL, because gas stations have no icon
		/// download.
		/// </summary>
		public void SetServerUrlInfo(Dictionary<SeverUrlKey, string> urlInfo)
		{
			if (urlInfo != null)
			{
				if (urlInfo.ContainsKey(SeverUrlKey.GenreList))
				{
					this.genreListFileUrl = urlInfo[SeverUrlKey.GenreList];
				}

				if (urlInfo.ContainsKey(SeverUrlKey.ParkingList))
				{
					this.parkingListFileUrl = urlInfo[SeverUrlKey.ParkingList];
				}

				if (urlInfo.ContainsKey(SeverUrlKey.GasStationList)) 
				{
					this.gasStationListFileUrl = urlInfo [SeverUrlKey.GasStationList];
				}
				if (urlInfo.ContainsKey(SeverUrlKey.GenreIconBase))
				{
					this.genreIconZipFileUrl = urlInfo[SeverUrlKey.GenreIconBase];
				}

				if (urlInfo.ContainsKey(SeverUrlKey.ParkingBrandIconBase))
				{
					this.parkingIconZipFileUrl = urlInfo[SeverUrlKey.ParkingBrandIconBase];
				}
			}
		}

	    /// <summary>
	    /// ＆アイコン + list更新
	    /// </summary>
		public async Task<bool> CheckUpdate()
		{
			// Starts true and turns false only when at least one kind ends with no usable source.
			bool result = true;

	        // 内部ファイルの読込みとパース
	        this.DeployIntenalListData ();

			// ダウンロードファイルの読込みとパース
            await this.DeployDownloadListData();

	        // 各アイコンのソース設定を行う
			this.genreIconSource = await this.UpdateIcon(SearchOnlineKind.Genre);

			this.parkingIconSource = await this.UpdateIcon(SearchOnlineKind.Parking);

			this.gasStationIconSource = await this.UpdateIcon(SearchOnlineKind.GasStation);

			// Example: genre Download, parking Internal, gas station None gives false. The genre
			// and parking getters still return data, and only the gas-station getter returns null.
			if (this.genreIconSource == IconSource.None ||
				this.parkingIconSource == IconSource.None || 
				this.gasStationIconSource == IconSource.None)
			{
				result = false;
			} 

			// ダウンロードファイルアイコンが存在しない場合はJSONファイルも削除する
			this.CheckExistUpdatedData();

	        // ファイル処理完了
	        MFSearchOnlineInfoListFileControl.Instance.FinishDownloadIcon ();

	        // Before this return, list files are removed where icons are missing, and the file
	        // control is told the icon work is finished.
	        return result;
	    }

		/// <summary>
		/// ジャンルリストの取得.
		/// </summary>
		/// <returns>ジャンルリスト</returns>
		public List<MFGenreInfo> GetLargeGenreList()
		{
			// Each getter follows the same rule: Internal returns the stored parse, Download
			// returns the downloaded parse, and None or an unset source returns null.
			if (this.genreIconSource == IconSource.Internal)
			{
				return xmlControlInternal?.LargeGenreList;
			}
			else if (this.genreIconSource == IconSource.Download)
			{
				return xmlControlDownload?.LargeGenreList;
			}
			return null;
		}

		/// <summary>
		/// ジャンル辞書の取得.
		/// </summary>
		/// <returns>ジャンル辞書.</returns>
		public Dictionary<string, List<MFGenreInfo>> GetLargeGenreDictionary()
		{
			if (this.genreIconSource == IconSource.Internal)
			{
				return xmlControlInternal?.LargeGenreDictionary;
			}
			else if (this.genreIconSource == IconSource.Download)
			{
				return xmlControlDownload?.LargeGenreDictionary;
			}
			return null;
		}

		/// <summary>
		/// 駐車場リストの取得.
		/// </summary>
		/// <returns>駐車場リスト.</returns>
		public List<MFParkingInfo> GetParkingList()
		{
			if (this.parkingIconSource == IconSource.Internal)
			{
				return xmlControlInternal?.ParkingList;
			}
			else if (this.parkingIconSource == IconSource.Download)
			{
				return xmlControlDownload?.ParkingList;
			}
			return null;
		}

		/// <summary>
		/// ガソリンスタンドリストの取得
		/// </summary>
		/// <returns>ガソリンスタンドリスト</returns>
		public List<MFGasStationInfo> GetGasStationList()
		{
			if (this.gasStationIconSource == IconSource.Internal)
			{
				return xmlControlInternal?.GasStationList;
			}
			else if (this.gasStationIconSource == IconSource.Download)
			{
				return xmlControlDownload?.GasStationList;
			}
			return null;
		}

		/// <summary>
		/// ジャンルアイコンアイコンのパスの取得
		/// </summary>
		public string GetGenreIconPath()
		{
			// A trailing slash is added so callers can append an icon file name directly.
			return MFSearchOnlineInfoListFileControl.Instance.GetGenreIconUnzipDirectoryPath () + "/";
		}

		/// <summary>
		/// 駐車場アイコンアイコンのパスの取得
		/// </summary>
		public string GetParkingIconPath()
		{
			return MFSearchOnlineInfoListFileControl.Instance.GetParingIconUnzipDirectoryPath () + "/";
		}

	    /// <summary>
	    /// 内部情報からデータを読込む
	    /// </summary>
	    private void DeployIntenalListData()
	    {
			// A file that reads as null is not parsed, and that kind keeps whatever the internal
			// XML control already held.
			MFSearchOnlineInfoListFileControl listFileControlControl = MFSearchOnlineInfoListFileControl.Instance;

	        // 内部ファイルからジャンルリストを読込む
	        string contents = listFileControlControl.ReadGenreListFile();
	        if (contents != null)
	        {
	            this.xmlControlInternal?.ParseGenreData(contents);
	        }

	        // 内部ファイルから駐車場リストを読込む
	        contents = listFileControlControl.ReadParkingListFile();
	        if (contents != null)
	        {
	            this.xmlControlInternal?.ParseParkingData(contents);
	        }

			// 内部ファイルからガソリンスタンドリストを読込む
			contents = listFileControlControl.ReadGasStationListFile();
			if (contents != null)
			{
				this.xmlControlInternal?.ParseGasStationData(contents);
			}
	    }

	    /// <summary>
	    /// ダウロード情報からデータを読込む
	    /// </summary>
		private async Task DeployDownloadListData()
	    {
			// The downloads run one after another. Each result stays in a contents field on the
			// HTTP control, because WriteListFile later writes those same strings once the icons
			// succeed.
			await this.httpControl?.DownloadGenreListFile(this.genreListFileUrl);

			if (this.httpControl?.genreListContents != null)
			{
				this.xmlControlDownload?.ParseGenreData(this.httpControl?.genreListContents);
			}

			await this.httpControl?.DownloadParkingListFile(this.parkingListFileUrl);

			if (this.httpControl?.parkingListContents != null)
			{
				this.xmlControlDownload?.ParseParkingData(this.httpControl?.parkingListContents);
			}

			await this.httpControl?.DownloadGasStationListFile(this.gasStationListFileUrl);

			// Parsing happens only when text came back. A failed download leaves the download
			// control's data for that kind unchanged, and IsValidListFileData then judges that
			// data.
			if (this.httpControl?.gasStationListContents != null) {
				this.xmlControlDownload?.ParseGasStationData(this.httpControl?.gasStationListContents);
			}
        }

	    /// <summary>
	    /// アイコン情報を更新する
	    /// </summary>
		private async Task<IconSource> UpdateIcon(SearchOnlineKind kind)
	    {
	        // ソース種別を取得
	        IconSource iconSource = this.IconSourceKind(kind);
	        // An Internal source needs no network work, so the value is returned as it is.
	        if ((IconSource.Internal == iconSource)) 
	        {
                // 何もしない
            }
            else if (IconSource.Download == iconSource)
            {
                // アイコンファイル,リストファイルを書込む
                bool success = await this.IconDownload(kind);
                // If the icon download fails, the method falls back to the stored list when it is
                // valid, otherwise to None. The downloaded list is then not written, so icons and
                // list stay matched.
                if (!success)
                {
                    // 内部リストがあるか確認
                    if (!this.IsValidListFileData(this.xmlControlInternal,kind))
                    {
                        //ない場合はNoneとして設定
                        iconSource = IconSource.None;
                    }
                    else
                    {
                        // The downloaded parse is still held, but the getters now read the
                        // internal parse for this kind.
                        iconSource = IconSource.Internal;
                    }
                }
                else
                {
                    // リストファイルを書込み
                    this.WriteListFile(kind);
                }
            }
            return iconSource;
        }

	    /// <summary>
	    /// ソース種別を取得する
	    /// </summary>
		/// <param name="kind">オンライン検索の種類</param>
		/// <returns>ソース種別(internal/download/none)</returns>
		private IconSource IconSourceKind(SearchOnlineKind kind)
	    {
            // The choice works as follows. If neither source is valid, the result is None. If only
            // the download is valid, it is Download. If only the stored list is valid, it is
            // Internal. If both are valid, it is Download when the versions differ, otherwise
            // Internal. Example: stored genre version 3 and downloaded version 4 give Download,
            // while 4 and 4 give Internal.
            IconSource iconSrc = IconSource.Internal;

            if (!this.IsValidListFileData(this.xmlControlInternal,kind))
            {
                if (!this.IsValidListFileData(this.xmlControlDownload,kind))
                {
                    return IconSource.None;
                }
                else
                {
                    return IconSource.Download;
                }
            }
            else
            {
                if (!this.IsValidListFileData(this.xmlControlDownload, kind))
                {
                    iconSrc = IconSource.Internal;
                }
				else if (this.IsVersionDifference(kind))
                {
                    iconSrc = IconSource.Download;
                }
                else
                {
                    iconSrc = IconSource.Internal;
                }
            }
            return iconSrc;
        }

	    /// <summary>
	    /// バージョン差異ありの確認
	    /// </summary>
		/// <param name="kind">オンライン検索の種類</param>
		private bool IsVersionDifference(SearchOnlineKind kind)
	    {
	        // Any kind other than Genre or Parking falls into the gas-station comparison. The test
	        // is inequality, not greater-than, so an older server version also counts as a
	        // difference.
	        bool result = false;
	        if (kind == SearchOnlineKind.Genre)
	        {
	            if (this.xmlControlInternal?.versionGenre != this.xmlControlDownload?.versionGenre)
	            {
	                result = true;
	            }
	        }
			else if (kind == SearchOnlineKind.Parking)
	        {
	            if (this.xmlControlInternal?.versionParking != this.xmlControlDownload?.versionParking)
	            {
	                result = true;
	            }
	        }
			else
			{
				if (this.xmlControlInternal?.versionGasStation != this.xmlControlDownload?.versionGasStation)
				{
					result = true;
				}
			}
	        return result;
	    }

	    /// <summary>
	    /// 引数で対象とするジャンルリスト、もしくは駐車場リストのデータが有効か確認する
	    /// </summary>
		/// <param name="kind">オンライン検索の種類</param>
		private bool IsValidListFileData(MFSearchOnlineInfoXMLControl xmlControl, SearchOnlineKind kind)
	    {
	        // A version of -1 marks a kind with no data. Through ?., a null control yields null,
	        // and null compares unequal to -1, so it counts as valid.
	        bool result = false;

			if (kind == SearchOnlineKind.Genre) 
	        {
	            if (xmlControl?.versionGenre != -1)
	            {
	                result = true;
	            }
	        }
			else if (kind == SearchOnlineKind.Parking)
	        {
	            if (xmlControl?.versionParking != -1)
	            {
	                result = true;
	            }
	        }
			else
			{
				if (xmlControl?.versionGasStation != -1)
				{
					result = true;
				}
			}

	        return result;
	    }

	    /// <summary>
	    /// アイコンファイルをダウンロード.
	    /// </summary>
		/// <param name="kind">オンライン検索の種類</param>
		private async Task<bool> IconDownload(SearchOnlineKind kind)
		{
			// Gas stations and any other kind return true without downloading, so UpdateIcon goes
			// straight on to write their list file.
			bool result = true;

			if (kind == SearchOnlineKind.Genre)
			{
				bool successGenre = await this.GenreIconDownload();
				result = successGenre;
			}
			else if (kind == SearchOnlineKind.Parking)
			{
				bool successParking = await this.ParkingIconDownload();
				result = successParking;
			}
			else if (kind == SearchOnlineKind.GasStation) 
			{
				result = true;
			
			} else {
				result = true;
			}
			return result;
		}

	    /// <summary>
	    /// ジャンルアイコンを取得
	    /// </summary>
		private async Task<bool> GenreIconDownload()
		{
			// There are three steps: download the zip for the screen density, save it, then unzip
			// it. Each step runs only if the one before succeeded, so a null download leaves the
			// result false and nothing is unzipped.
			bool result = false;

			// ディスプレイの解像度を取得する
			DeviceDip deviceDip = this.GetDeviceDip();

			// The density class picks which icon set the server returns.
			byte[] zipData = await this.httpControl?.DownloadGenreIconFile (this.genreIconZipFileUrl, deviceDip);
			if (zipData != null)
			{
				result = MFSearchOnlineInfoListFileControl.Instance.WriteDownloadGenreIconZipFile(zipData);
			}

			if (result) 
			{
				result = this.zipControl.UnzipGenreIconFile ();
			}

			return result;

		}

	    /// <summary>
	    /// 駐車場アイコンを取得
	    /// </summary>
		private async Task<bool> ParkingIconDownload()
		{
			bool result = false;

			// ディスプレイの解像度を取得する
			DeviceDip deviceDip = this.GetDeviceDip();

			// The parking flow is the same as GenreIconDownload, using the parking URL, zip file
			// and unzip step.
			byte[] zipData = await this.httpControl?.DownloadParkingIconFile (this.parkingIconZipFileUrl, deviceDip);
			if (zipData != null)
			{
				result = MFSearchOnlineInfoListFileControl.Instance.WriteDownloadParkingIconZipFile(zipData);
			}

			if (result) 
			{
				result = this.zipControl.UnzipParkingIconFile ();
			}

			return result;
		}

		/// <summary>
		/// リストファイルを書込む
		/// </summary>
		/// <param name="kind">オンライン検索の種類</param>
		/// <returns>成功可否.</returns>
		private bool WriteListFile(SearchOnlineKind kind)
		{
			// The file control saves the contents the HTTP control holds from
			// DeployDownloadListData.
			MFSearchOnlineInfoListFileControl FileControl = MFSearchOnlineInfoListFileControl.Instance;

			bool success = false;

			if (kind == SearchOnlineKind.Genre)
			{
				// ジャンルリストファイルを書込む
				success = FileControl.WriteGenreListFile (this.httpControl?.genreListContents);
			}
			else if (kind == SearchOnlineKind.Parking)
			{
				// 駐車場リストファイルを書込む
				success = FileControl.WriteParkingListFile (this.httpControl?.parkingListContents);
			}
			else if (kind == SearchOnlineKind.GasStation) 
			{
				// ガソリンスタンドリストファイルを書込む
				success = FileControl.WriteGasStationListFile (this.httpControl?.gasStationListContents);
			}
			else {
				// An unknown kind writes nothing and reports failure.
				success = false;
			}
			return success;
		}

		/// <summary>
		/// ダウンロードファイルをもとにリストファイルを更新した際にアイコンファイルが存在しないかを判定し存在しない場かはダウンロードファイルを削除する
		/// </summary>
		private void CheckExistUpdatedData()
		{
			// Only genre and parking are checked, since they are the only kinds with icon
			// directories. A kind resolved to None is skipped, so a list with no icons at all is
			// not deleted.
			MFSearchOnlineInfoListFileControl fileControl = MFSearchOnlineInfoListFileControl.Instance;

			// ジャンルアイコンアイコンが存在しない場合はjsonファイルも削除する (Noneの場合は削除しない)
			if (this.genreIconSource!= IconSource.None && !fileControl.IsIconFile (fileControl.GetGenreIconUnzipDirectoryPath ())) 
			{
				// This check also covers an Internal source, so stored genre data whose unzip
				// directory has no icon files loses its list file too.
				fileControl.DeleteGenreListFile();
			}

			// 駐車場アイコンが存在しない場合はjsonファイルも削除する
			if (this.parkingIconSource != IconSource.None && !fileControl.IsIconFile (fileControl.GetParingIconUnzipDirectoryPath ())) 
			{
				fileControl.DeleteParkingListFile();
			}
		}

		/// <summary>
		/// ディスプレイの解像度を取得する
		/// </summary>
		/// <returns>デバイスの解像度種別</returns>
		private DeviceDip GetDeviceDip()
		{
			// Large is the result when density is at or above xxxhigh.
			DeviceDip result = DeviceDip.Large;

			// The using blocks dispose the Java window-manager and metrics wrappers once the
			// density has been read.
			using (IWindowManager windowManager = Android.Runtime.Extensions.JavaCast<IWindowManager> (Forms.Context.GetSystemService (Context.WindowService)))
			using(DisplayMetrics metrics = new DisplayMetrics())
			{
				windowManager.DefaultDisplay.GetMetrics (metrics);
				// Android's xxhigh and xxxhigh buckets are 480 and 640 dpi. Example: 420 dpi gives
				// Small, 560 gives Middle, and 640 gives Large.
				if (metrics.DensityDpi < DisplayMetricsDensity.Xxhigh) {
					result = DeviceDip.Small;
				}
				else if (metrics.DensityDpi < DisplayMetricsDensity.Xxxhigh) {
					result = DeviceDip.Middle;
				}
			}

			return result;
		}
	}

	/// <summary>
	/// ジャンル情報.
	/// </summary>
	public class MFGenreInfo
	{
		/// <summary>
		/// Holds one genre list entry. The type field tells which level of the genre hierarchy this
		/// code belongs to.
		/// </summary>
		public string type; // ジャンルの種類:大カテゴリー（カテゴリーコード）、中ジャンル（ジャンルコード）、小ジャンル（小ジャンルコード）
		public string code; // ジャンルコード
		public string name; // ジャンルの名称
	}

	/// <summary>
	/// 駐車場情報.
	/// </summary>
	public class MFParkingInfo
	{
		public string code; // 駐車場のコード
		public string name; // 駐車場の名称
	}

	/// <summary>
	/// ガソリンスタンド情報.
	/// </summary>
	public class MFGasStationInfo
	{
		public string code; // ガソリンスタンドのコード
		public string name; // ガソリンスタンドの名称
	}
}

/*
 * Builds the data for a spot label: a base image, a genre icon chosen by spot type, the type, a
 * title and its reading. For bookmarks, history and search results, GetGenreIcon resolves genre
 * codes through MFSearchOnlineInfo's genre dictionary and list, then checks that the file exists.
 * For parking it builds a path from the parking mark ID. Any failed lookup falls back to a bundled
 * image. Fee, distance, genre name and parking code are virtual, so the gas-station, normal and
 * parking subclasses can back them with notifying properties.
 */
using System.Collections.Generic;

using MapFan.Base;
using MapFan.DependencyServices;
using MapFan.Models.UserPreference;
using MapFan.Resources;
using MapFan.Utility;

using LibBizSearchOnlineInfo;

using Xamarin.Forms;

namespace MapFan.Models.SpotInfo
{
	/// <summary>
	/// スポットラベル画面基底モデルクラス
	/// </summary>
	internal class MFSpotInfoLabelBaseModel : MFDataModelBase
	{
		/// <summary>
		/// Appended to an icon path only after IsIconExist confirms the file. That check receives
		/// the path and the extension separately.
		/// </summary>
		private const string Extension = ".png";
		private ImageSource genreIconBase;
		public ImageSource GenreIconBase
		{
			get
			{
				return genreIconBase;
			}
			set
			{
				this.SetProperty(ref genreIconBase, value);
			}
		}

		private ImageSource genreIcon;
		public ImageSource GenreIcon
		{
			get
			{
				return genreIcon;
			}
			set
			{
				this.SetProperty(ref genreIcon, value);
			}
		}

		private SpotType type;
		public SpotType Type
		{
			get
			{
				return type;
			}
			set
			{
				this.SetProperty(ref type, value);
			}
		}

		private string title;
		public string Title
		{
			get
			{
				return title;
			}
			set
			{
				this.SetProperty(ref title, value);
			}
		}

		private string titleYomi;
		public string TitleYomi
		{
			get
			{
				return titleYomi;
			}
			set
			{
				this.SetProperty(ref titleYomi, value);
			}
		}

		/// <summary>
		/// These are plain auto-properties without change notification. Subclasses override the
		/// ones they display with SetProperty-backed versions. The string members default to empty.
		/// </summary>
		public virtual bool IsSelfService { get; set; }
		public virtual bool IsAllTime { get; set; }
		public virtual string GenreName { get; set; } = string.Empty;
		public virtual string RegularFee { get; set; } = string.Empty;
		public virtual string HighOctaneFee { get; set; } = string.Empty;
		public virtual string ParkingSmallGroupCode { get; set; } = string.Empty;
		public virtual string Distance { get; set; } = string.Empty;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public MFSpotInfoLabelBaseModel()
		{
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public MFSpotInfoLabelBaseModel(MFSpotInfoModel spotInfo)
		{
			// spotInfo is dereferenced without a null check, so this constructor requires a
			// non-null model.
			this.GenreIconBase = MFUtility.Image(Images.SpotLabelBase);
			this.GenreIcon = this.GetGenreIcon(spotInfo);
			this.Type = spotInfo.Type;
			// The spot's own title wins when it is non-empty. Otherwise a temporary spot with
			// online data enabled shows the address-being-fetched text, and every other case shows
			// the no-title text.
			if (!string.IsNullOrEmpty(spotInfo.Title))
			{
				this.Title = spotInfo.Title;
			}
			else if (spotInfo.Type == SpotType.Temp &&
					 MFUserPreferenceModel.Instance.UseOnlineData)
			{
				this.Title = Strings.SpotInfoAddressNameGetting;
			}
			else
			{
				this.Title = Strings.SpotInfoAppropriateTitleNotFound;
			}
			// A null reading becomes an empty string.
			this.TitleYomi = spotInfo.TitleYomi ?? string.Empty;
		}

		/// <summary>
		/// スポットのジャンルアイコン取得
		/// </summary>
		/// <param name="spotInfo">スポット情報モデル</param>
		private ImageSource GetGenreIcon(MFSpotInfoModel spotInfo)
		{
			// Bookmarks, general history and general search results resolve their icon from genre
			// codes, and parking uses its mark ID. Temporary, home, work and gas-station spots get
			// fixed images, and unknown or unlisted types get the general image.
			switch (spotInfo.Type)
			{
				case SpotType.Temp:
					return MFUtility.Image(Images.SpotLabelGeneral);
				case SpotType.Bookmark:
					return GetGenreIcon(spotInfo.GenreCodeL, spotInfo.GenreCodeM, spotInfo.GenreCodeS, spotInfo.GenreCodeSS);
				case SpotType.Home:
					return MFUtility.Image(Images.SpotLabelHome);
				case SpotType.Work:
					return MFUtility.Image(Images.SpotLabelWork);
				case SpotType.GeneralHistory:
				case SpotType.GeneralSearchResult:
					return GetGenreIcon(spotInfo.GenreCodeL, spotInfo.GenreCodeM, spotInfo.GenreCodeS, spotInfo.GenreCodeSS);
				case SpotType.Parking:
					return GetParkingIcon(spotInfo.ParkingMarkId);
				case SpotType.GasStation:
					return MFUtility.Image(Images.SpotLabelSearchResultGasStationAll);
				case SpotType.Unknown:
					return MFUtility.Image(Images.SpotLabelGeneral);
				default:
					return MFUtility.Image(Images.SpotLabelGeneral);
			}
		}
		
		/// <summary>
		/// ジャンルコードからジャンルアイコン画像取得
		/// </summary>
		/// <param name="genreCodeL">ジャンルコード大</param>
		/// <param name="genreCodeM">ジャンルコード中</param>
		/// <param name="genreCodeS">ジャンルコード小</param>
		/// <param name="genreCodeSS">ジャンルコード細</param>
		/// <returns>ジャンルアイコン</returns>
		private ImageSource GetGenreIcon(int genreCodeL, int genreCodeM, int genreCodeS, int genreCodeSS)
		{
			//大ジャンルコードが"-1"の場合は後続処理せず早期復帰
			if (genreCodeL == -1)
			{
				// Returns a path string. Xamarin.Forms converts a string to an ImageSource
				// implicitly, which is how every path in this method becomes the ImageSource
				// result.
				return MFUtility.ImagePath(Images.SpotLabelGeneral);
			}
			string iconName = string.Empty;
			var lGenreDictionary = MFSearchOnlineInfo.Instance.GetLargeGenreDictionary();
			//大ジャンルキーから辞書を取得した際に処理
			List<MFGenreInfo> genreInfos;
			// The large-genre code, as text, is the dictionary key. Its list is then searched for
			// the finest code that is not -1 and has a matching entry code, in the order detailed,
			// small, middle. For example, with detailed -1 and small 120, an entry whose code is
			// "120" supplies the icon name and the middle code is never checked.
			if (lGenreDictionary != null && lGenreDictionary.TryGetValue(genreCodeL.ToString(), out genreInfos))
			{
				//細ジャンルコードが存在する場合の処理
				if (genreCodeSS != -1)
				{
					foreach (MFGenreInfo info in genreInfos)
					{
						//細ジャンルコードが辞書内のジャンル情報のコードと合致した場合
						if (string.Equals(genreCodeSS.ToString(), info.code))
						{
							iconName = info.type;
							break;
						}
					}
				}
				//小ジャンルコードが存在し、アイコンファイル名が未取得の場合の処理
				if (genreCodeS != -1 && string.IsNullOrEmpty(iconName))
				{
					foreach (MFGenreInfo info in genreInfos)
					{
						//小ジャンルコードが辞書内のジャンル情報のコードと合致した場合
						if (string.Equals(genreCodeS.ToString(), info.code))
						{
							iconName = info.type;
							break;
						}
					}
				}
				//中ジャンルコードが存在し、アイコンファイル名が未取得の場合の処理
				if (genreCodeM != -1 && string.IsNullOrEmpty(iconName))
				{
					foreach (MFGenreInfo info in genreInfos)
					{
						//中ジャンルコードが辞書内のジャンル情報のコードと合致した場合
						if (string.Equals(genreCodeM.ToString(), info.code))
						{
							iconName = info.type;
							break;
						}
					}
				}
			}
			// The large genre's own entry from the large-genre list is the fallback. This also
			// applies when the dictionary was null or had no key for the large code.
			if (string.IsNullOrEmpty(iconName))
			{
				//大ジャンルリストからジャンル情報を取得した際に処理
				var lGenreList = MFSearchOnlineInfo.Instance.GetLargeGenreList();
				if (lGenreList != null)
				{
					//各大ジャンルから
					foreach (MFGenreInfo info in lGenreList)
					{
						if (string.Equals(genreCodeL.ToString(), info.code))
						{
							iconName = info.type;
							break;
						}
					}
				}
			}
			//ファイルパスを取得
			string path = MFSearchOnlineInfo.Instance.GetGenreIconPath();
			//ファイルパスと取得したファイル名を足し合わせることで、アイコンのパスを作成する
			if (!string.IsNullOrEmpty(path) && !string.IsNullOrEmpty(iconName))
			{
				// The icon name is appended directly to the returned icon path, with no separator
				// added here. The extension is added only if the file exists; otherwise the
				// general label image is used.
				path += iconName;
				if (DependencyService.Get<MFISearchFileAccess>().IsIconExist(path, Extension))
				{
					path += Extension;
				}
				else
				{
					path = MFUtility.ImagePath(Images.SpotLabelGeneral);
				}
			}
			else
			{
				// An empty icon path or an unresolved icon name also falls back to the general
				// label image.
				path = MFUtility.ImagePath(Images.SpotLabelGeneral);
			}
			return path;
		}

		/// <summary>
		/// 駐車場マークIDから駐車場アイコン画像取得
		/// </summary>
		/// <param name="parkingMarkId">駐車場マークID：指定された駐車場のマーク番号</param>
		/// <returns>駐車場アイコン</returns>
		private ImageSource GetParkingIcon(string parkingMarkId)
		{
			//ファイルパスを取得
			string path = MFSearchOnlineInfo.Instance.GetParkingIconPath();
			//ファイルパスと渡されたファイル名を足し合わせることで、アイコンのパスを作成する
			if (!string.IsNullOrEmpty(path) && !string.IsNullOrEmpty(parkingMarkId))
			{
				// Built the same way as genre icons: the mark ID is appended to the parking icon
				// path, and the extension is added only when the file exists. An empty path, an
				// empty ID or a missing file falls back to the bundled all-parking image.
				path += parkingMarkId;
				if (DependencyService.Get<MFISearchFileAccess>().IsIconExist(path, Extension))
				{
					path += Extension;
				}
				else
				{
					path = MFUtility.ImagePath(Images.SpotLabelSearchResultParkingAll);
				}
			}
			else
			{
				path = MFUtility.ImagePath(Images.SpotLabelSearchResultParkingAll);
			}
			return path;
		}
	}
}

/*
 * Sits in front of the MFSearchOnlineInfo singleton for genre, parking and gas station data and
 * for icon files. The constructor registers five server URLs with the library once, when Instance
 * is first used. The list properties ask the library afresh on each access. GetGenreInfo looks up
 * a code in the large-genre list first and then in the genre dictionary. The icon methods build
 * file paths from a library base path and fall back to bundled images when no file can be used.
 */
using LibBizSearchOnlineInfo;
using LibLog;
using MapFan.Base;
using MapFan.DependencyServices;
using MapFan.Resources;
using MapFan.Utility;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace MapFan.Models.Search
{
    /// <summary>
    /// 検索（オンライン）情報取得データモデルクラス
    /// </summary>
    public class MFSearchOnlineInfoModel : MFSearchBaseModel
    {
        // インスタンス作成
        private static Lazy<MFSearchOnlineInfoModel> instance =
            new Lazy<MFSearchOnlineInfoModel>(() => { return new MFSearchOnlineInfoModel(); });

        // 拡張子png
        private const string Extension = ".png";

        /// <summary>
        /// インスタンスを返します。
        /// </summary>
        public static MFSearchOnlineInfoModel Instance
        {
            // The first access runs the constructor, so the URLs are registered before any list is
            // read through this class.
            get { return instance.Value; }
        }

        /// <summary>
        /// ジャンルリスト
        /// </summary>
        public List<MFGenreInfo> LargeGenreList
        {
            // Nothing is cached here: each read calls the library, so GetGenreInfo can fetch this
            // list twice in one lookup.
            get { return MFSearchOnlineInfo.Instance.GetLargeGenreList(); }
        }

        /// <summary>
        /// ジャンル辞書
        /// </summary>
        public Dictionary<string, List<MFGenreInfo>> LargeGenreDictionary
        {
            get { return MFSearchOnlineInfo.Instance.GetLargeGenreDictionary(); }
        }

        /// <summary>
        /// ガソリンスタンドリスト
        /// </summary>
        public List<MFGasStationInfo> GasStationList
        {
            get { return MFSearchOnlineInfo.Instance.GetGasStationList(); }
        }

        /// <summary>
        /// パーキングリスト
        /// </summary>
        public List<MFParkingInfo> ParkingList
        {
            get { return MFSearchOnlineInfo.Instance.GetParkingList(); }
        }

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        private MFSearchOnlineInfoModel()
        {
            // サーバURL情報登録
            Dictionary<SeverUrlKey, string> ServerUrlInfo = new Dictionary<SeverUrlKey, string>();

            // Each key is added once to a fresh dictionary, so Add cannot meet a duplicate key
            // here.
            ServerUrlInfo.Add(SeverUrlKey.GenreList, Strings.UrlSearchInfoGenreList);   //ジャンル一覧
            ServerUrlInfo.Add(SeverUrlKey.ParkingList, Strings.UrlSearchInfoParkingList);   //駐車場一覧
            ServerUrlInfo.Add(SeverUrlKey.GasStationList, Strings.UrlSearchInfoGasStationList); //ガソリンスタンド一覧
            ServerUrlInfo.Add(SeverUrlKey.GenreIconBase, Strings.UrlSearchInfoGenreIconBase);   //ジャンルアイコンベース
            ServerUrlInfo.Add(SeverUrlKey.ParkingBrandIconBase, Strings.UrlSearchInfoParkingBrandIconBase);    //駐車場アイコンベース

            // The URLs are registered only once, in the single instance's constructor.
            MFSearchOnlineInfo.Instance.SetServerUrlInfo(ServerUrlInfo);
        }

        /// <summary>
        /// アイコンのアップデートを確認します。
        /// </summary>
        public async void CheckUpdate()
        {
            // アイコン更新チェック
            bool isSuccess = await MFSearchOnlineInfo.Instance.CheckUpdate();

            // Because CheckUpdate is async void, callers cannot await it or see its result; a
            // failure is only logged.
            if (false == isSuccess)
            {
                MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Error, "アイコン更新チェックエラー");
            }
        }

        /// <summary>
        /// 指定コードの情報を下記の順で返します。
        /// ・大分類コード
        /// ・小分類コード
        /// </summary>
        /// <param name="code">ジャンルコード</param>
        /// <returns>ジャンルリスト</returns>
        public MFGenreInfo GetGenreInfo(int code)
        {
            // 大分類
            if (null != LargeGenreList)
            {
                // The first entry whose code matches wins, so a code found in the large list is
                // never looked up in the dictionary.
                foreach (MFGenreInfo info in LargeGenreList)
                {
                    // Codes are compared as numbers, so a stored "0101" matches 101. A code string
                    // that is not numeric makes int.Parse throw FormatException.
                    if (int.Parse(info.code) == code)
                    {
                        return info;
                    }
                }
            }

            // 小分類
            if (null != LargeGenreDictionary)
            {
                // All sub-lists are searched in the dictionary's enumeration order. The method
                // returns null if neither source holds the code or both are null.
                foreach (var dic in LargeGenreDictionary)
                {
                    foreach (var info in dic.Value)
                    {
                        if (int.Parse(info.code) == code)
                        {
                            return info;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// 指定コードのジャンルアイコンファイルパスを返しす。
        /// </summary>
        /// <param name="type">ジャンルタイプ </param>
        /// <returns>ジャンルアイコンのImageSource</returns>
        public ImageSource GetGenreIcon(string type)
        {
            // When both the base path and type are set, the path becomes base + type, and ".png"
            // is appended only if that icon file exists. In every other case the bundled address
            // icon is used.
            string file = MFSearchOnlineInfo.Instance.GetGenreIconPath();
            if (!string.IsNullOrEmpty(file) && !string.IsNullOrEmpty(type))
            {
                // ファイルパスにtype、拡張子を結合する。
                file += type;
                // IsIconExist receives the path and the extension separately, so the path passed
                // in has no ".png" yet.
                if (DependencyService.Get<MFISearchFileAccess>().IsIconExist(file, Extension))
                {
                    file += Extension;
                }
                else
                {
                    file = MFUtility.ImagePath(Images.SearchResultCategoriesAddress);
                }
            }
            else
            {
                file = MFUtility.ImagePath(Images.SearchResultCategoriesAddress);
            }

            // The string path converts to ImageSource through the Xamarin.Forms implicit
            // conversion.
            return file;
        }

        /// <summary>
        /// 指定コードのジャンルアイコンファイルパスを返しす。
        /// </summary>
        /// <param name="code">ジャンルコード</param>
        /// <returns>ジャンルアイコンのImageSource</returns>
        public ImageSource GetGenreIcon(int code)
        {
            // An unknown code falls back to the same default icon used when the genre's icon file
            // is missing.
            MFGenreInfo entry = GetGenreInfo(code);
            if (null == entry)
            {
                return MFUtility.ImagePath(Images.SearchResultCategoriesAddress);
            }
            return GetGenreIcon(entry.type);
        }

        /// <summary>
        /// 指定コードの駐車場アイコンファイルパスを返しす。
        /// </summary>
        /// <param name="code">駐車場ブランド </param>
        /// <returns>パーキングアイコンのImageSource</returns>
        public ImageSource GetParkingIcon(string code)
        {
            // Follows the same path rule as the genre icon, but uses the parking base path and the
            // brand code. The fallback is the bundled parking image.
            string file = MFSearchOnlineInfo.Instance.GetParkingIconPath();
            if (!string.IsNullOrEmpty(file) && !string.IsNullOrEmpty(code))
            {
                // ファイルパスにcode、拡張子を結合する。
                file += code;
                if (DependencyService.Get<MFISearchFileAccess>().IsIconExist(file, Extension))
                {
                    file += Extension;
                }
                else
                {
                    file = MFUtility.ImagePath(Images.MapDialogParking);
                }
            }
            else
            {
                file = MFUtility.ImagePath(Images.MapDialogParking);
            }

            // As with the genre icon, the path converts to ImageSource implicitly.
            return file;
        }
    }
}

//*************************************************************************
//
//   スポット検索（オンライン情報）の検索結果モデルクラス(MFSpotOnlineSearchResultModel.cs)
//
//*************************************************************************
using System.Collections.Generic;
using LibBizSearchOnline;
using MapFan.Base;
using MapFan.Models.Interface;

namespace MapFan.Models.Search
{
    /// <summary>
    /// スポット検索（オンライン情報）の検索結果モデルクラス
    /// </summary>
    public class MFSpotOnlineSearchResultModel : MFModelBase, MFISpotOnlineSearchResult
    {
        #region Properties
        /// <summary>
        /// 緯度
        /// </summary>
        public double Latitude { get; set; }

        /// <summary>
        /// 経度
        /// </summary>
        public double Longitude { get; set; }

        /// <summary>
        /// 都道府県コード
        /// </summary>
        public string PrefectureCode { get; set; } = string.Empty;

        /// <summary>
        /// 市区町村コード
        /// </summary>
        public string CityCode { get; set; } = string.Empty;

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// 名称のカナ書き
        /// </summary>
        public string NameYomi { get; set; } = string.Empty;

        /// <summary>
        /// 電話番号
        /// </summary>
        public string Tel { get; set; } = string.Empty;

        /// <summary>
        /// 郵便番号
        /// </summary>
        public string ZipCode { get; set; } = string.Empty;

        /// <summary>
        /// 住所
        /// </summary>
        public string Address { get; set; } = string.Empty;

        /// <summary>
        /// URL
        /// </summary>
        public string Url { get; set; } = string.Empty;

        /// <summary>
        /// ジャンルコード(大分類)
        /// </summary>
        public int GenreCodeL { get; set; } = -1;

        /// <summary>
        /// ジャンルコード(中分類)
        /// </summary>
        public int GenreCodeM { get; set; } = -1;

        /// <summary>
        /// ジャンルコード(小分類)
        /// </summary>
        public int GenreCodeS { get; set; } = -1;

        /// <summary>
        /// ジャンルコード(細分類)
        /// </summary>
        public int GenreCodeSS { get; set; } = -1;

        /// <summary>
        /// グループコード
        /// </summary>
        public int GroupCode { get; set; } = -1;

        /// <summary>
        /// チェーンコード
        /// </summary>
        public int ChainCode { get; set; } = -1;

        /// <summary>
        /// レコード連番
        /// </summary>
        public int RecordSeq { get; set; } = -1;

        /// <summary>
        /// 情報提供元
        /// </summary>
        public string InfoSource { get; set; } = string.Empty;

        /// <summary>
        /// 営業時間
        /// </summary>
        public string BusinessHours { get; set; } = string.Empty;

        /// <summary>
        /// ひとことコメント
        /// </summary>
        public string OneComment { get; set; } = string.Empty;

        /// <summary>
        /// 概要欄情報
        /// </summary>
        public string DetailComment { get; set; } = string.Empty;

        /// <summary>
        /// ルート探索地点一覧
        /// </summary>
        public List<MFIRouteSearchPoint> RouteSearchPointList { get; set; } = new List<MFIRouteSearchPoint>();
        #endregion

        #region Methods
        /// <summary>
        /// コンストラクタ(スポット・駅・電話番号の検索結果)
        /// </summary>
        /// <param name="searchResult">1件分の検索結果</param>
        public MFSpotOnlineSearchResultModel(MFSpotSearchOnlineResultItem searchResult)
        {
            // This constructor takes spot, station and phone-number results. searchResult must not
            // be null, because every line reads from it. Url is not assigned here and keeps its
            // empty-string default.
            Latitude = searchResult.Latitude;
            Longitude = searchResult.Longitude;
            PrefectureCode = searchResult.PrefCode;
            CityCode = searchResult.CityCode;
            Name = searchResult.Name;
            NameYomi = searchResult.Kana;
            Tel = searchResult.TelNumber;
            ZipCode = searchResult.ZipCode;
            Address = searchResult.Address;
            // GroupCode, ChainCode and RecordSeq replace their -1 defaults here, so -1 remains
            // only where a constructor skips them.
            GroupCode = searchResult.GroupCode;
            ChainCode = searchResult.ChainCode;
            RecordSeq = searchResult.RecordSequence;
            InfoSource = searchResult.InfoSource;
            BusinessHours = searchResult.BusinessHours;
            OneComment = searchResult.OneComment;
            DetailComment = searchResult.DetailComment;

            // ジャンル情報はツリーコード1～4が大・中・小・細分類
            if (searchResult.GenreInfo != null)
            {
                // One genreInfo variable serves all four lookups, and each TryGetValue overwrites
                // it. A missing tree level leaves its code at -1. For example, a GenreInfo holding
                // only keys 1 and 3 sets GenreCodeL and GenreCodeS, while GenreCodeM and
                // GenreCodeSS stay -1.
                MFGenreInfo genreInfo;
                if (searchResult.GenreInfo.TryGetValue(1, out genreInfo))
                {
                    GenreCodeL = genreInfo.Key;
                }
                if (searchResult.GenreInfo.TryGetValue(2, out genreInfo))
                {
                    GenreCodeM = genreInfo.Key;
                }
                if (searchResult.GenreInfo.TryGetValue(3, out genreInfo))
                {
                    GenreCodeS = genreInfo.Key;
                }
                if (searchResult.GenreInfo.TryGetValue(4, out genreInfo))
                {
                    GenreCodeSS = genreInfo.Key;
                }
            }

            // ルート探索地点
            if (searchResult.RouteInfo != null)
            {
                // Each route entry is wrapped in MFRouteSearchPointModel and appended in source
                // order. A null RouteInfo leaves the list empty, not null.
                foreach (var routeInfo in searchResult.RouteInfo)
                {
                    addRouteSearchPoint(new MFRouteSearchPointModel(routeInfo));
                }
            }
        }

        /// <summary>
        /// コンストラクタ(住所・郵便番号の検索結果)
        /// </summary>
        /// <param name="searchResult">1件分の検索結果</param>
        public MFSpotOnlineSearchResultModel(MFAddressSearchOnlineResultItem searchResult)
        {
            // Address and postal-code results fill fewer fields. Tel, ChainCode, the genre codes,
            // the comments and the route points keep their defaults: empty strings, -1 or an empty
            // list.
            Latitude = searchResult.Latitude;
            Longitude = searchResult.Longitude;
            PrefectureCode = searchResult.PrefCode;
            CityCode = searchResult.CityCode;
            // 住所検索結果の名称は住所文字列
            Name = searchResult.Name;
            NameYomi = searchResult.Kana;
            ZipCode = searchResult.ZipCode;
            // Address copies Name, not a separate field, so both properties hold the same address
            // text.
            Address = searchResult.Name;
            // ChainCode is not set for this kind of result and stays -1.
            GroupCode = searchResult.GroupCode;
            RecordSeq = searchResult.RecordSequence;
        }

        /// <summary>
        /// コンストラクタ(住所階層の検索結果)
        /// </summary>
        /// <param name="searchResult">1件分の検索結果</param>
        public MFSpotOnlineSearchResultModel(MFAddressHierarchySearchOnlineResultItem searchResult)
        {
            // Hierarchy results set only coordinates, area codes and names. ZipCode, Address,
            // GroupCode and RecordSeq keep their empty or -1 defaults.
            Latitude = searchResult.Latitude;
            Longitude = searchResult.Longitude;
            PrefectureCode = searchResult.PrefCode;
            CityCode = searchResult.CityCode;
            Name = searchResult.Name;
            NameYomi = searchResult.Kana;
        }

        /// <summary>
        /// ルート探索地点を追加する
        /// </summary>
        /// <param name="routeSearchPoint">ルート探索地点</param>
        public void addRouteSearchPoint(MFIRouteSearchPoint routeSearchPoint)
        {
            // The list comes from the property initializer, which runs before any constructor
            // body, so it already exists when the first constructor calls this. The add does not
            // check for duplicates or null.
            RouteSearchPointList.Add(routeSearchPoint);
        }
        #endregion
    }
}

using System;
using System.Net;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using LibHttp;
using LibHttp.Common;
using LibHttp.Interface;
using LibJson;
using LibLog;
using LibMapFanSdk.Common;
using LibMapFanSdk.Utilities;
using MapFan.Base;
using MapFan.Resources;

namespace MapFan.Models.Map
{
    /// <summary>
    /// 逆ジオコーディングでのアドレス(住所)取得 Model
    ///  ・逆ジオコーディングサービス
    ///  ・GET
    ///  ・認証無し
    ///  ・タイムアウト時間10秒
    ///  ・位置検索・施設と同じAPI。
    /// </summary>
    public class MFAddressReverseGeoCodingModel : MFModelBase
    {
        private static Lazy<MFAddressReverseGeoCodingModel> instance = new Lazy<MFAddressReverseGeoCodingModel>(
            () => new MFAddressReverseGeoCodingModel());

        public static MFAddressReverseGeoCodingModel Instance
        {
            get
            {
                return instance.Value;
            }
        }

        /// <summary>
        /// Request timeout in milliseconds, here 10000 for 10 seconds.
        /// </summary>
        private const int MFTimeRequestTimeOut = 10000;
        #region Property
        /// <summary>
        /// API基礎部分のURL(共通の部分)
        /// </summary>
        public string BaseUrl { get; set; }
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        private MFAddressReverseGeoCodingModel()
        {
            // The base URL is taken from the resource strings once, and the MAP query parameter is
            // appended to it for each request.
            this.BaseUrl = Strings.UrlAddressReverseGeoCoding;
        }
        #endregion

        /// <returns>The get async address name from online.</returns>
        /// <param name="location">Location.</param>
        /// <summary> 
        /// 緯度経度点からアドレス名を取得する。
        /// 取得できなかった時は、nullを返す。
        /// </summary>
        public async Task<MFAddressReverseGeoCodingResult> GetAsyncAddressNameFromOnline (MFXLocation location)
        {
            // Every failure path returns null instead of throwing, so callers only need one null
            // check.
            if (location == null)
            {
                return null;
            }

            // 座標系をTokyoに変更する
            MFXLocation changedLocation = MFXUtility.ConvertJGDToTokyo (location, true);
            if (changedLocation == null)
            {
                return null;
            }

            // latitude/longitude conversion(float to int)
            MFXDmsLocation dmsLocation = MFXUtility.ConvertDegreeToDMS (changedLocation);
            if (dmsLocation == null)
            {
                return null;
            }
            
            // The DMS longitude comes first and the latitude follows straight after, with no
            // separator, in the MAP parameter.
            string url = this.BaseUrl + "MAP=" + dmsLocation.Longitude + dmsLocation.Latitude;
            // Request to Map Fan API server
            MFHttpManager httpManager = new MFHttpManager
            {
                Timeout = MFAddressReverseGeoCodingModel.MFTimeRequestTimeOut,
                MethodType = MFHttpMethodType.Get
            };

            // A non-200 or unsuccessful response falls through to the null result, the same as a
            // failed request.
            if (await httpManager.Request (url))
            {
                IMFHttpResponse response = httpManager;
                if (response.IsSuccess && response.StatusCode == HttpStatusCode.OK)
                {
                    // parse response, convert to result object 
                    return this.Parse(httpManager.ContentString);
                }
            }
            return null;
        }

        /// <param name="jsonString">response</param>
        /// <summary> 
        /// API Response の解析
        /// 必要に応じて、MFAddressReverseGeoCodingResult を生成し、返す。
        /// </summary>
        private MFAddressReverseGeoCodingResult Parse(string jsonString)
        {
            // An empty or blank body is treated as no result rather than being passed to the JSON
            // parser.
            if (string.IsNullOrWhiteSpace(jsonString)) {
                return null;
            }
            try
            {
                // convert the json string and transfer to the DataContract object
                return (MFAddressReverseGeoCodingResult)MFJsonManager.ConvertJsonToObject<MFAddressReverseGeoCodingResult>(jsonString);
            }
            catch (Exception ex)
            {
                // Parse errors are only logged and then end as null, so a malformed body never
                // reaches the caller as an exception.
                MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Error, ex.Message);
            }

            return null;
        }
    }

    /// <summary>
    /// 逆ジオコーディング APIの結果情報<br />
    /// DataContractです 
    /// </summary>
    [DataContract]
    public class MFAddressReverseGeoCodingResult
    {
        /// <summary>
        /// データ取得結果<br />
        /// 2桁：状態  2桁：エラー理由	<br />
        /// 例：正常終了(0)	で00	、入力不正(2)	で02
        /// </summary>
        [DataMember(Name = "retstatus")]
        public int Retstatus
        {
            get;
            set;
        }
        /// <summary>
        /// 都道府県コード<br />
        /// 可変（文字コード文3111桁）
        /// </summary>
        [DataMember(Name = "prefcode")]
        public string PrefCode
        {
            get;
            set;
        }
        /// <summary>
        /// 都道府県 <br />
        /// 可変（文字コード文3110桁）
        /// </summary>
        [DataMember(Name = "prefname")]
        public string PrefName
        {
            get;
            set;
        }
        /// <summary>
        ///  市区町村コード <br />
        ///  可変（文字コード文3115桁）
        /// </summary>
        [DataMember(Name = "citycode")]
        public string CityCode
        {
            get;
            set;
        }
        /// <summary>
        /// 市区町村名 <br />
        /// 可変（文字コード文3114桁） 
        /// </summary>
        [DataMember(Name = "cityname")]
        public string CityName
        {
            get;
            set;
        }
        /// <summary>
        /// 町丁字名 <br />
        /// 可変（文字コード文712桁）
        /// </summary>
        [DataMember(Name = "addrname")]
        public string AddressName
        {
            get;
            set;
        }
        /// <summary>
        /// 観光地県名<br />
        /// 観光地が付置していた時都道府県にない<br />
        /// 可変（文字コード文39桁）
        /// </summary>
        [DataMember(Name = "kankouprefname")]
        public string KankouPrefName
        {
            get;
            set;
        }
        /// <summary>
        ///  存在分類名<br />
        ///  可変（文字コード文3211桁）<br />
        ///  MB区分(0:陸 1:海)1桁＋何町以降で詳細な海域名
        /// </summary>
        [DataMember(Name = "exist")]
        public string exist
        {
            get;
            set;
        }

    }
}

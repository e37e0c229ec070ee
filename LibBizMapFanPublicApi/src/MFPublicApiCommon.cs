namespace LibBizMapFanPublicApi
{
    /// <summary>
    /// Shared constants and enums for the public API client; the timeout is in milliseconds, so 90
    /// * 1000 gives a 90-second limit.
    /// </summary>
    public class MFPublicApiCommon
    {
        /// <summary>
        /// HTTP通信タイムアウト値
        /// </summary>
        public const int timeout = 90 * 1000;

        /// <summary>
        /// コンテンツタイプ Json
        /// </summary>
        const string contentTypeJson = @"application/json";

        /// <summary>
        /// コンテンツタイプ Xml
        /// </summary>
        const string contentTypeXml= @"application/xml";

        /// <summary>
        /// ローカルで発生したエラーのレスポンス文字列（サーバ側のエラー文字列と偶発的に重複しないようにアルファベットを使用した文字列にしています）
        /// </summary>
        public const string fatalError = "FatalError!";

        /// <summary>
        /// リクエスト時の追加パラメータ（出力フォーマット）GeoJS指定キー
        /// </summary>
        public const string paramListOutputFormatKey = "f";

        /// <summary>
        /// リクエスト時の追加パラメータ（出力フォーマット）GeoJS指定値
        /// </summary>
        public const string paramListOutputFormatValueGeoJson = "geojson";

        /// <summary>
        /// リクエスト時の追加パラメータ（どの情報を削除するかを指示するパラメータ）指定キー
        /// </summary>
        public const string paramDeleteContentKey = "content";

        /// <summary>
        /// ブックマークフォルダ削除時に指定する値
        /// </summary>
        public enum ParamDeleteContentValue
        {
            /// <summary>
            /// フォルダのみ削除
            /// </summary>
            FolderOnly,

            /// <summary>
            /// フォルダ内全てのブックマークも削除する
            /// </summary>
            AllBookmarksInTheFolder
        };

        /// <summary>
        /// 送信時のボディのフォーマット
        /// </summary>
        public enum BodyType
        {
            /// <summary>
            /// なし
            /// </summary>
            none,

            /// <summary>
            /// Json
            /// </summary>
            json,

            /// <summary>
            /// Xml
            /// </summary>
            xml
        }

        /// <summary>
        /// contentTypeをBodyType(enum)に変換
        /// </summary>
        /// <param name="contentType"></param>
        /// <returns></returns>
        public static BodyType ConvertToEnumBodyType(string contentType)
        {
            // The comparison is exact and case-sensitive, so "Application/JSON" maps to none;
            // callers pass only the media type, without charset parameters.
            if (contentType == contentTypeJson)
            {
                return BodyType.json;
            }
            else if (contentType == contentTypeXml)
            {
                return BodyType.xml;
            }
            // Any other or null media type yields none, while Data still holds the body text.
            return BodyType.none;
        }
    }
}

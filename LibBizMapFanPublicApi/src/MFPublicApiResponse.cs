using System.Net;

namespace LibBizMapFanPublicApi
{
    /// <summary>
    /// MFPublicApiを実行した結果を管理するクラス
    /// </summary>
    public class MFPublicApiResponse
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MFPublicApiResponse()
        {
            // Data starts as fatalError so that any path that fails to set it reports a local
            // failure. The value is alphabetic so it does not collide with a body from the server.
            Data = MFPublicApiCommon.fatalError;
        }

        /// <summary>
        /// 操作が成功したか
        /// </summary>
        public bool Success { get; internal set; }

        /// <summary>
        /// サーバから返されたStatusCode
        /// </summary>
        public HttpStatusCode? StatusCode { get; internal set; }

        /// <summary>
        /// Bodyのデータ形式
        /// </summary>
        public MFPublicApiCommon.BodyType BodyType { get; internal set; }

        /// <summary>
        /// Bodyのデータ
        /// </summary>
        public string Data { get; internal set; }
    }
}

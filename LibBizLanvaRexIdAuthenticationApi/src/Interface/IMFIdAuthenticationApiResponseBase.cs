using LibBizLanvaRexIdAuthenticationApi.Common;

namespace LibBizLanvaRexIdAuthenticationApi.Interface
{
    /// <summary>
    /// ID認証API応答
    /// </summary>
    public interface IMFIdAuthenticationApiResponseBase
    {
        /// <summary>
        /// API呼び出し成否
        /// </summary>
        bool IsSuccess { get; }

        /// <summary>
        /// APIエラー種別
        /// </summary>
        MFIdAuthenticationApiErrorType? ErrorType { get; }
    }
}

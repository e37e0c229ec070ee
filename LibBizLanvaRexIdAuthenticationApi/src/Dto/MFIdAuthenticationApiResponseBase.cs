using LibBizLanvaRexIdAuthenticationApi.Common;
using LibBizLanvaRexIdAuthenticationApi.Interface;

namespace LibBizLanvaRexIdAuthenticationApi.Dto
{
    /// <summary>
    /// ID認証API応答
    /// </summary>
    internal class MFIdAuthenticationApiResponseBase : IMFIdAuthenticationApiResponseBase
    {
        /// <summary>
        /// API呼び出し成否
        /// </summary>
        public bool IsSuccess { get; set; }

        /// <summary>
        /// APIエラー種別
        /// </summary>
        public MFIdAuthenticationApiErrorType? ErrorType { get; set; }
    }
}

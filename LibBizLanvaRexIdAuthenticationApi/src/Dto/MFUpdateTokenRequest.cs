/*
 * Request body for the token refresh call, serialized with the single JSON key refresh_token.
 */
using System.Runtime.Serialization;

namespace LibBizLanvaRexIdAuthenticationApi.Dto
{
    /// <summary>
    /// アクセストークン 更新リクエスト
    /// </summary>
    [DataContract]
    internal class MFUpdateTokenRequest
    {
        [DataMember(Name = "refresh_token")]
        public string RefreshToken { get; set; }
    }
}

/*
 * Reply to the token refresh call. It carries the new access token, refresh token and expiry from
 * JSON, plus the success flag and error kind from the base class.
 */
using LibBizLanvaRexIdAuthenticationApi.Interface;
using System.Runtime.Serialization;

namespace LibBizLanvaRexIdAuthenticationApi.Dto
{
    /// <summary>
    /// アクセストークン 更新応答
    /// </summary>
    [DataContract]
    internal class MFUpdateTokenResponse : MFIdAuthenticationApiResponseBase, IMFUpdateTokenResponse
    {
        [DataMember(Name = "access_token")]
        public string AccessToken { get; set; }

        [DataMember(Name = "refresh_token")]
        public string RefreshToken { get; set; }

        [DataMember(Name = "expires_in")]
        public int ExpiresIn { get; set; }
    }
}

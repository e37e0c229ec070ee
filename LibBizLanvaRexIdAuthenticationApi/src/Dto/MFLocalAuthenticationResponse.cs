/*
 * Reply to the login call. Tokens, lifetime and message are read from the JSON keys named below,
 * while IsSuccess and ErrorType come from the base class and are set in code.
 */
using LibBizLanvaRexIdAuthenticationApi.Interface;
using System.Runtime.Serialization;

namespace LibBizLanvaRexIdAuthenticationApi.Dto
{
    /// <summary>
    /// 認証応答
    /// </summary>
    [DataContract]
    internal class MFLocalAuthenticationResponse : MFIdAuthenticationApiResponseBase, IMFLocalAuthenticationResponse
    {
        [DataMember(Name = "access_token")]
        public string AccessToken { get; set; }

        [DataMember(Name = "refresh_token")]
        public string RefreshToken { get; set; }

        [DataMember(Name = "expires_in")]
        public int ExpiresIn { get; set; }

        [DataMember(Name = "message")]
        public string Message { get; set; }
    }
}

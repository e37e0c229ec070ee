/*
 * Request body for the login call; the DataMember names fix the JSON keys as loginid and password.
 */
using System.Runtime.Serialization;

namespace LibBizLanvaRexIdAuthenticationApi.Dto
{
    /// <summary>
    /// 認証リクエスト
    /// </summary>
    [DataContract]
    internal class MFLocalAuthenticationRequest
    {
        [DataMember(Name = "loginid")]
        public string LoginiId { get; set; }

        [DataMember(Name = "password")]
        public string Password { get; set; }
    }
}

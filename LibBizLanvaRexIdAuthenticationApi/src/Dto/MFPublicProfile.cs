/*
 * Profile section of the user information reply. It keeps the raw role string from JSON and
 * converts it to the enum through MFIdAuthenticationUtility.GetRole, giving None for unknown
 * values.
 */
using LibBizLanvaRexIdAuthenticationApi.Common;
using LibBizLanvaRexIdAuthenticationApi.Interface;
using System.Runtime.Serialization;

namespace LibBizLanvaRexIdAuthenticationApi.Dto
{
    /// <summary>
    /// ユーザ情報取得応答，パブリックプロファイル
    /// </summary>
    [DataContract]
    internal class MFPublicProfile : IMFPublicProfile
    {
        [DataMember(Name = "role")]
        public string RoleString { get; set; }

        /// <summary>
        /// ロール(列挙型)
        /// </summary>
        public MFIdAuthenticationRole Role
        {
            get
            {
                return MFIdAuthenticationUtility.GetRole(RoleString);
            }
        }
    }
}

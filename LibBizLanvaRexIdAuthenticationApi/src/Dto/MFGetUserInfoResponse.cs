/*
 * Holds the user information reply read from JSON. It keeps the raw role string next to an enum
 * derived from it, and exposes the nested profile through its interface type.
 */
using LibBizLanvaRexIdAuthenticationApi.Common;
using LibBizLanvaRexIdAuthenticationApi.Interface;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace LibBizLanvaRexIdAuthenticationApi.Dto
{
    /// <summary>
    /// ユーザ情報取得応答
    /// </summary>
    [DataContract]
    internal class MFGetUserInfoResponse : MFIdAuthenticationApiResponseBase, IMFGetUserInfoResponse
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
                // Recomputed on every read, so it always follows RoleString; an unknown or missing
                // role reads as None.
                return MFIdAuthenticationUtility.GetRole(RoleString);
            }
        }

        [DataMember(Name = "profile")]
        public MFPublicProfile Profile { get; set; }

        /// <summary>
        /// パブリックプロファイル(IMFPublicProfile型)
        /// </summary>
        public IMFPublicProfile IProfile
        {
            get
            {
                // Returns the same profile object, or null when the reply carried no profile.
                return this.Profile;
            }
        }

        [DataMember(Name = "cooperations")]
        public List<string> Cooperations { get; set; }

        /// <summary>
        /// Maps the JSON key _id, which differs from the property name.
        /// </summary>
        [DataMember(Name = "_id")]
        public string Id { get; set; }

        [DataMember(Name = "loginid")]
        public string LoginId { get; set; }

        [DataMember(Name = "coopid")]
        public string CoopId { get; set; }
    }
}

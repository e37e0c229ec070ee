/*
 * Read-only view of the user information reply handed to callers. It adds role, profile,
 * cooperations, IDs and login ID to the shared success and error fields.
 */
using LibBizLanvaRexIdAuthenticationApi.Common;
using System.Collections.Generic;

namespace LibBizLanvaRexIdAuthenticationApi.Interface
{
    /// <summary>
    /// ユーザ情報取得応答
    /// </summary>
    public interface IMFGetUserInfoResponse : IMFIdAuthenticationApiResponseBase
    {
        MFIdAuthenticationRole Role { get; }

        IMFPublicProfile IProfile { get; }

        List<string> Cooperations { get; }

        string Id { get; }

        string LoginId { get; }

        string CoopId { get; }
    }
}

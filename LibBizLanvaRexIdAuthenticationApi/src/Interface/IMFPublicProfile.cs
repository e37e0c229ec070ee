/*
 * Read-only view of the profile section, exposing only its role as the enum.
 */
using LibBizLanvaRexIdAuthenticationApi.Common;

namespace LibBizLanvaRexIdAuthenticationApi.Interface
{
    /// <summary>
    /// パブリックプロファイル
    /// </summary>
    public interface IMFPublicProfile
    {
        MFIdAuthenticationRole Role { get; }
    }
}

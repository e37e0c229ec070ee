/*
 * Read-only view of the token refresh reply: the new tokens and expiry, plus success and error.
 */
namespace LibBizLanvaRexIdAuthenticationApi.Interface
{
    /// <summary>
    /// トークン 更新応答
    /// </summary>
    public interface IMFUpdateTokenResponse : IMFIdAuthenticationApiResponseBase
    {
        string AccessToken { get; }

        string RefreshToken { get; }

        int ExpiresIn { get; }
    }
}

/*
 * Read-only view of the login reply: tokens, expiry and the server message on top of the success
 * and error fields.
 */
namespace LibBizLanvaRexIdAuthenticationApi.Interface
{
    /// <summary>
    /// 認証応答
    /// </summary>
    public interface IMFLocalAuthenticationResponse : IMFIdAuthenticationApiResponseBase
    {
        string AccessToken { get; }

        string RefreshToken { get; }

        int ExpiresIn { get; }

        string Message { get; }
    }
}

/*
 * Enumerations used across the library for the authentication scheme, the HTTP method and the
 * category of error a request can end with.
 */
namespace LibHttp.Common
{
    public enum MFAuthenticationSchemeType
    {
        Bearer,
        OAuthV2
    }

    public enum MFHttpMethodType
    {
        Get,
        Post,
        Put,
        Patch,
        Delete
    }

    public enum MFResponseErrorType
    {
        NoInputRequiredArgument,
        NonSupportedRequest,
        InvalidUrlFormat,
        RequestTimeout,
        NoResponse,
        UnanticipatedError
    }
}

/*
 * Read-only view of the last request's outcome: success flag, status code, content headers, error
 * category and body as text or bytes.
 */
using System.Net;
using System.Net.Http.Headers;

using LibHttp.Common;

namespace LibHttp.Interface
{
    public interface IMFHttpResponse
    {
        #region Property

        bool IsSuccess { get; }
        HttpStatusCode? StatusCode { get; }
        HttpContentHeaders ContentHeaders { get; }
        MFResponseErrorType? ErrorType { get; }
        string ContentString { get; }
        byte[] ContentByteArray { get; }

        #endregion
    }
}

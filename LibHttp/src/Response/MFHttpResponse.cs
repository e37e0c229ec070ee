/*
 * Base result type holding the outcome fields every response shares. Used directly, it is an
 * error-only result; the text and binary subclasses add the body.
 */
using System.Net;
using System.Net.Http.Headers;

using LibHttp.Common;
using System.Net.Http;

namespace LibHttp.Response
{
    internal class MFHttpResponse
    {
        #region Property

        public bool IsSuccess { get; set; }
        public HttpStatusCode? StatusCode { get; set; }
        public HttpContentHeaders ContentHeaders { get; set; }
        public MFResponseErrorType? ErrorType { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// ErrorType is not assigned and stays null, which marks a response built from an actual
        /// exchange.
        /// </summary>
        public MFHttpResponse()
        {
            IsSuccess = false;
            StatusCode = null;
            ContentHeaders = null;
        }

        #endregion
    }
}

/*
 * Response variant that holds the body as text. ContentString starts empty rather than null, so an
 * unfilled instance yields an empty string.
 */
using System.Net.Http.Headers;

using LibHttp.Common;
using System.Net.Http;

namespace LibHttp.Response
{
    internal class MFHttpResponseString : MFHttpResponse
    {
        #region Property

        public string ContentString { get; set; }

        #endregion

        #region Constructor

        public MFHttpResponseString()
            : base()
        {
            ContentString = string.Empty;
        }

        #endregion
    }
}

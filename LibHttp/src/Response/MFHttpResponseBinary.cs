/*
 * Response variant that holds the body as raw bytes. ContentByteArray stays null until the request
 * code fills it from the message content.
 */
using System.Net.Http.Headers;

using LibHttp.Common;
using System.Net.Http;

namespace LibHttp.Response
{
    internal class MFHttpResponseBinary : MFHttpResponse
    {
        #region Property

        public byte[] ContentByteArray { get; set; }

        #endregion

        #region Constructor

        public MFHttpResponseBinary()
            : base()
        {
            ContentByteArray = null;
        }

        #endregion
    }
}

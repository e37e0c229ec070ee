/*
 * Sends DELETE requests, optionally with query parameters. A string body is not supported: that
 * overload throws NotImplementedException, which the manager reports as NonSupportedRequest.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Collections.Generic;

using LibHttp.Response;

namespace LibHttp.Request
{
    internal class MFHttpRequestDelete : MFHttpRequest
    {
        #region Constructor

        public MFHttpRequestDelete()
            : base()
        {

        }

        #endregion

        #region MFHttpRequest implementation

        public override async Task<MFHttpResponse> Execute(string url)
        {
            // Creates a fresh client per call and disposes it afterwards, so Timeout and the
            // Authorization header apply only to this request.
            using (var httpClient = new HttpClient())
            {
                httpClient.Timeout = TimeSpan.FromMilliseconds(Timeout);

                if (Authentication != null)
                {
                    httpClient.DefaultRequestHeaders.Authorization = Authentication;
                }

                using (var responseMessage = await httpClient.DeleteAsync(url))
                {
                    if (responseMessage == null)
                    {
                        return null;
                    }

                    return await CreateResponse(responseMessage);
                }
            }
        }

        /// <summary>
        /// Appends the query string directly to url, for example url plus "?id=7". An empty result
        /// leaves url unchanged.
        /// </summary>
        public override async Task<MFHttpResponse> Execute(string url, Dictionary<string, string> param)
        {
            return await Execute(url + CreateQueryString(param));
        }

        public override Task<MFHttpResponse> Execute(string url, string bodyData, MFRequestBodyDataType bodyDataType)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}

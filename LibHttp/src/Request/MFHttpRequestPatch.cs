/*
 * Sends PATCH requests with either a form-encoded body built from a dictionary or a UTF-8 string
 * body tagged as JSON or XML. Both overloads build an HttpRequestMessage with the method object
 * created in the constructor and send it through SendAsync. The response, request, content and
 * client are disposed in that order. A PATCH without a body is not supported: Execute(url) throws
 * NotImplementedException, which the manager reports as NonSupportedRequest.
 */
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Collections.Generic;

using LibHttp.Response;

namespace LibHttp.Request
{
    internal class MFHttpRequestPatch : MFHttpRequest
    {
        #region Field

        private const string HttpMethodName = "PATCH";
        /// <summary>
        /// Built once per instance. The manager creates a new instance for every request, so it is
        /// not reused across calls.
        /// </summary>
        private HttpMethod method;

        #endregion

        #region Constructor

        public MFHttpRequestPatch()
            : base()
        {
            method = new HttpMethod(HttpMethodName);
        }

        #endregion

        #region MFHttpRequest implementation

        public override Task<MFHttpResponse> Execute(string url)
        {
            throw new NotImplementedException();
        }

        public override async Task<MFHttpResponse> Execute(string url, Dictionary<string, string> param)
        {
            using (var httpClient = new HttpClient())
            {
                httpClient.Timeout = TimeSpan.FromMilliseconds(Timeout);

                if (Authentication != null)
                {
                    httpClient.DefaultRequestHeaders.Authorization = Authentication;
                }

                // FormUrlEncodedContent encodes each pair as key=value joined with '&' under
                // application/x-www-form-urlencoded. The manager ensures param has at least one
                // entry.
                using (var content = new FormUrlEncodedContent(param))
                {
                    // SendAsync takes the verb from the message, which is how PATCH reaches the
                    // server here.
                    using (var requestMessage = new HttpRequestMessage(method, url) { Content = content })
                    {
                        using (var responseMessage = await httpClient.SendAsync(requestMessage))
                        {
                            if (responseMessage == null)
                            {
                                return null;
                            }

                            return await CreateResponse(responseMessage);
                        }
                    }
                }
            }
        }

        public override async Task<MFHttpResponse> Execute(string url, string bodyData, MFRequestBodyDataType bodyDataType)
        {
            using (var httpClient = new HttpClient())
            {
                httpClient.Timeout = TimeSpan.FromMilliseconds(Timeout);

                if (Authentication != null)
                {
                    httpClient.DefaultRequestHeaders.Authorization = Authentication;
                }

                // StringContent sets the Content-Type to the media type from GetMediaType, with a
                // UTF-8 charset.
                using (var content = new StringContent(bodyData, Encoding.UTF8, GetMediaType(bodyDataType)))
                {
                    using (var requestMessage = new HttpRequestMessage(method, url) { Content = content })
                    {
                        using (var responseMessage = await httpClient.SendAsync(requestMessage))
                        {
                            if (responseMessage == null)
                            {
                                return null;
                            }

                            return await CreateResponse(responseMessage);
                        }
                    }
                }
            }
        }

        #endregion
    }
}

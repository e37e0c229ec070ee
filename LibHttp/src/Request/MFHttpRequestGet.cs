/*
 * Sends GET requests, with any parameters appended as a query string. A body is not supported, so
 * that overload throws NotImplementedException.
 */
using System;
using System.Threading.Tasks;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Collections.Generic;

using LibHttp.Response;
using System.Net;

namespace LibHttp.Request
{
    internal class MFHttpRequestGet : MFHttpRequest
    {
        #region Constructor

        public MFHttpRequestGet()
            : base()
        {

        }

        #endregion

        #region MFHttpRequest implementation

        public override async Task<MFHttpResponse> Execute(string url)
        {
            using (var httpClient = new HttpClient())
            {
                httpClient.Timeout = TimeSpan.FromMilliseconds(Timeout);
                // The Uri constructor throws UriFormatException, a FormatException, for a string
                // it cannot parse. The manager turns that into InvalidUrlFormat before anything is
                // sent.
                var uri = new Uri(url);

                if (Authentication != null)
                {
                    httpClient.DefaultRequestHeaders.Authorization = Authentication;
                }

                // A timeout surfaces from GetAsync as a TaskCanceledException, which the manager
                // maps to RequestTimeout.
                using (var responseMessage = await httpClient.GetAsync(url))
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
        /// The encoded parameters become part of url and go through the overload above, including
        /// its Uri check.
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

/*
 * Sends POST requests with either a form-encoded body from a dictionary or a UTF-8 string body
 * tagged as JSON or XML. Each goes through PostAsync on a client created and disposed per call. A
 * POST with no body is not supported: Execute(url) throws NotImplementedException, which the
 * manager maps to NonSupportedRequest.
 */
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Collections.Generic;

using LibHttp.Response;

namespace LibHttp.Request
{
    internal class MFHttpRequestPost : MFHttpRequest
    {
        #region Constructor

        public MFHttpRequestPost()
            : base()
        {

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
                // The value is the base default of 30000 ms unless the manager copied a positive
                // value.
                httpClient.Timeout = TimeSpan.FromMilliseconds(Timeout);

                if (Authentication != null)
                {
                    httpClient.DefaultRequestHeaders.Authorization = Authentication;
                }

                // Pairs are form-encoded, so {name: "a b"} is sent as name=a+b with an
                // application/x-www-form-urlencoded content type.
                using (var content = new FormUrlEncodedContent(param))
                {
                    using (var responseMessage = await httpClient.PostAsync(url, content))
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

        public override async Task<MFHttpResponse> Execute(string url, string bodyData, MFRequestBodyDataType bodyDataType)
        {
            using (var httpClient = new HttpClient())
            {
                httpClient.Timeout = TimeSpan.FromMilliseconds(Timeout);

                if (Authentication != null)
                {
                    httpClient.DefaultRequestHeaders.Authorization = Authentication;
                }

                // bodyData goes out as UTF-8, with Content-Type application/json or
                // application/xml depending on bodyDataType.
                using (var content = new StringContent(bodyData, Encoding.UTF8, GetMediaType(bodyDataType)))
                {
                    using (var responseMessage = await httpClient.PostAsync(url, content))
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

        #endregion
    }
}

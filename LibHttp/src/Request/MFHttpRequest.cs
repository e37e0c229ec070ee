/*
 * Base for the per-method request classes. It holds the timeout, authorization header and
 * response-kind settings, and offers shared helpers for media types, query strings, and turning an
 * HttpResponseMessage into a library response. Each subclass implements the three Execute
 * overloads, either sending the request or throwing NotImplementedException for a shape its method
 * does not support. Subclasses create their own HttpClient per call and pass the received message
 * to CreateResponse while it is still undisposed.
 */
using System;
using System.Threading.Tasks;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Collections.Generic;

using LibHttp.Response;

namespace LibHttp.Request
{
    internal abstract class MFHttpRequest
    {
        #region Enumeration

        /// <summary>
        /// Selects the Content-Type of a string body: Json maps to application/json and Xml to
        /// application/xml.
        /// </summary>
        public enum MFRequestBodyDataType
        {
            Json,
            Xml
        }

        #endregion

        #region Field

        private const string MediaTypeApplicationJson = "application/json";
        private const string MediaTypeApplicationXml = "application/xml";
        /// <summary>
        /// In milliseconds; used unless the manager supplies a positive Timeout.
        /// </summary>
        private const int DefaultTimeout = 30000;

        private const string StringQuestion = "?";
        private const string StringEqual = "=";
        private const string StringAnd = "&";

        #endregion

        #region Property

        /// <summary>
        /// In milliseconds; each subclass converts it with TimeSpan.FromMilliseconds for
        /// HttpClient.Timeout.
        /// </summary>
        public int Timeout { get; set; }
        public AuthenticationHeaderValue Authentication { get; set; }
        public bool IsBinaryResponse { get; set; }

        #endregion

        #region Constructor

        public MFHttpRequest()
        {
            Timeout = DefaultTimeout;
            Authentication = null;
            IsBinaryResponse = false;
        }

        #endregion

        #region Public abstract method

        public abstract Task<MFHttpResponse> Execute(string url);

        public abstract Task<MFHttpResponse> Execute(string url, Dictionary<string, string> param);

        public abstract Task<MFHttpResponse> Execute(string url, string bodyData, MFRequestBodyDataType bodyDataType);

        #endregion

        #region Protected method

        /// <summary>
        /// Returns an empty string for any value outside the two cases.
        /// </summary>
        protected string GetMediaType(MFRequestBodyDataType bodyDataType)
        {
            var mediaType = string.Empty;

            switch (bodyDataType)
            {
                case MFHttpRequest.MFRequestBodyDataType.Json:
                    mediaType = MediaTypeApplicationJson;
                    break;

                case MFHttpRequest.MFRequestBodyDataType.Xml:
                    mediaType = MediaTypeApplicationXml;
                    break;
            }

            return mediaType;
        }

        /// <summary>
        /// Picks the response class according to IsBinaryResponse. The body is read here, before
        /// the caller's using block disposes the message.
        /// </summary>
        protected async Task<MFHttpResponse> CreateResponse(HttpResponseMessage responseMessage)
        {
            if (IsBinaryResponse)
            {
                return await CreateResponseAsBinary(responseMessage);
            }

            return await CreateResponseAsString(responseMessage);
        }

        /// <summary>
        /// Builds a query suffix that starts with '?'. Only values are URL-encoded, keys are
        /// appended as given, and pairs with a null or empty key are skipped.
        /// </summary>
        protected string CreateQueryString(Dictionary<string, string> param)
        {
            if (param == null || param.Count == 0)
            {
                return string.Empty;
            }

            var queryString = new StringBuilder(StringQuestion);

            foreach(var pair in param)
            {
                if (!string.IsNullOrEmpty(pair.Key))
                {
                    queryString.Append(pair.Key).Append(StringEqual).Append(WebUtility.UrlEncode(pair.Value)).Append(StringAnd);
                }
            }

            // Drops the trailing '&': {a: "x y", b: "1"} gives "?a=x+y&b=1&", then "?a=x+y&b=1".
            // If every key was empty, the builder holds only '?', and removing it returns an empty
            // string.
            queryString.Remove(queryString.Length - 1, 1);

            return queryString.ToString();
        }

        #endregion

        #region Private method

        /// <summary>
        /// Both builders copy the success flag, status and content headers; they differ only in how
        /// the body is read.
        /// </summary>
        private async Task<MFHttpResponseBinary> CreateResponseAsBinary(HttpResponseMessage responseMessage)
        {
            var mfHttpResponse = new MFHttpResponseBinary();
            mfHttpResponse.IsSuccess = responseMessage.IsSuccessStatusCode;
            mfHttpResponse.StatusCode = responseMessage.StatusCode;
            mfHttpResponse.ContentHeaders = responseMessage.Content.Headers;
            mfHttpResponse.ContentByteArray = await responseMessage.Content.ReadAsByteArrayAsync();

            return mfHttpResponse;
        }

        private async Task<MFHttpResponseString> CreateResponseAsString(HttpResponseMessage responseMessage)
        {
            var mfHttpResponse = new MFHttpResponseString();
            mfHttpResponse.IsSuccess = responseMessage.IsSuccessStatusCode;
            mfHttpResponse.StatusCode = responseMessage.StatusCode;
            mfHttpResponse.ContentHeaders = responseMessage.Content.Headers;
            mfHttpResponse.ContentString = await responseMessage.Content.ReadAsStringAsync();

            return mfHttpResponse;
        }

        #endregion
    }
}

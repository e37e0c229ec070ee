/*
 * Facade that turns the caller's settings into a method-specific request object, runs it, and
 * keeps the resulting response for the read-only properties. Each Request* call first checks the
 * busy flag and its arguments. It then builds a fresh request object in CreateMFHttpRequest,
 * clears the previous response in BeforeRequest, awaits Execute, and lowers the busy flag in
 * AfterRequest whatever the outcome. A rejected argument, an unsupported method or a thrown
 * exception is stored as a bare response carrying only an error category, so callers read
 * IsSuccess and ErrorType after the returned bool. The four public request methods differ only in
 * their argument checks and in which Execute overload they call.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Net;
using System.Net.Http.Headers;
using System.Text.RegularExpressions;

using LibHttp.Response;
using LibHttp.Request;
using LibHttp.Common;
using LibHttp.Interface;

namespace LibHttp
{
    /// <summary>
    /// Implements both interfaces, so one object is configured, sends, and exposes the outcome. The
    /// stored response is replaced on every call except one made while a request is already
    /// running.
    /// </summary>
    public class MFHttpManager : IMFHttpRequest, IMFHttpResponse
    {
        #region Field

        /// <summary>
        /// The pattern is not anchored, so Match succeeds if any substring has http or https and
        /// ://, a host of at least two dot-separated word labels, and an optional path. A host with
        /// no dot fails, while extra text around a valid URL still passes.
        /// </summary>
        private const string UrlPattern = @"http(s)?://([\w-]+\.)+[\w-]+(/[\w- ./?%&=]*)?";

        /// <summary>
        /// Rebuilt on each request from the current properties, so a setting changed between calls
        /// takes effect on the next call.
        /// </summary>
        private MFHttpRequest mfHttpRequest;
        /// <summary>
        /// Holds the last outcome: a string or binary response from Execute, or an error-only
        /// response. It is null before the first call and while a request is in flight.
        /// </summary>
        private MFHttpResponse mfHttpResponse;

        #endregion

        #region IMFHttpRequest implementation

        public MFHttpMethodType MethodType { get; set; }
        /// <summary>
        /// In milliseconds. Zero or below keeps the request object's own default.
        /// </summary>
        public int Timeout { get; set; }
        /// <summary>
        /// Only combined with a non-empty AuthenticationToken does this produce an Authorization
        /// header, whose scheme is the enum member's name.
        /// </summary>
        public MFAuthenticationSchemeType? AuthenticationScheme { get; set; }
        public string AuthenticationToken { get; set; }
        /// <summary>
        /// Chooses whether the body is read as bytes (ContentByteArray) or as text (ContentString);
        /// the other getter then returns its empty value.
        /// </summary>
        public bool IsBinaryResponse { get; set; }
        /// <summary>
        /// True only between BeforeRequest and AfterRequest. While it is true, further Request*
        /// calls return false without touching the stored response.
        /// </summary>
        public bool IsRequesting { get; private set; }

        #endregion

        #region IMFHttpResponse implementation

        /// <summary>
        /// False both before any request and for error-only responses. After a completed exchange
        /// it mirrors whether the HTTP status was in the 2xx range.
        /// </summary>
        public bool IsSuccess
        {
            get
            {
                if (mfHttpResponse == null)
                {
                    return false;
                }

                return mfHttpResponse.IsSuccess;
            }
        }

        /// <summary>
        /// Null when no exchange reached a response, which includes every error-only response.
        /// </summary>
        public HttpStatusCode? StatusCode
        {
            get
            {
                if (mfHttpResponse == null)
                {
                    return null;
                }

                return mfHttpResponse.StatusCode;
            }
        }

        public HttpContentHeaders ContentHeaders
        {
            get
            {
                if (mfHttpResponse == null)
                {
                    return null;
                }

                return mfHttpResponse.ContentHeaders;
            }
        }

        public MFResponseErrorType? ErrorType
        {
            get
            {
                if (mfHttpResponse == null)
                {
                    return null;
                }

                return mfHttpResponse.ErrorType;
            }
        }

        /// <summary>
        /// Returns an empty string, not null, unless the stored response was read as text;
        /// error-only and binary responses both end here.
        /// </summary>
        public string ContentString
        {
            get
            {
                if (mfHttpResponse is MFHttpResponseString)
                {
                    return ((MFHttpResponseString)mfHttpResponse).ContentString;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Null unless the stored response was read as bytes.
        /// </summary>
        public byte[] ContentByteArray
        {
            get
            {
                if (mfHttpResponse is MFHttpResponseBinary)
                {
                    return ((MFHttpResponseBinary)mfHttpResponse).ContentByteArray;
                }

                return null;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// These defaults give a GET with no authentication and a text response. The request object
        /// keeps its own default timeout, because zero is not copied over.
        /// </summary>
        public MFHttpManager()
        {
            MethodType = MFHttpMethodType.Get;
            Timeout = 0;
            AuthenticationScheme = null;
            AuthenticationToken = string.Empty;
            IsBinaryResponse = false;
            IsRequesting = false;

            mfHttpRequest = null;
            mfHttpResponse = null;
        }

        #endregion

        #region Request

        /// <summary>
        /// Returns true once any response was recorded, even one with a non-2xx status. False means
        /// a guard or error path ran; ErrorType is then set, except when the call was refused
        /// because another request was busy.
        /// </summary>
        public async Task<bool> Request(string url)
        {
            // A busy call leaves the in-flight request's response alone and records no error.
            if (IsRequesting)
            {
                return false;
            }

            // A validation failure replaces the previous response with an error-only one before
            // any request object is built.
            if (string.IsNullOrEmpty(url))
            {
                CreateErrorResponse(MFResponseErrorType.NoInputRequiredArgument);
                return false;
            }

            if (!CheckUrlFormat(url))
            {
                CreateErrorResponse(MFResponseErrorType.InvalidUrlFormat);
                return false;
            }

            try
            {
                // The request object is rebuilt here so the current MethodType, Timeout and
                // authentication settings apply.
                CreateMFHttpRequest();

                // Null means MethodType had no case in CreateMFHttpRequest.
                if (mfHttpRequest == null)
                {
                    CreateErrorResponse(MFResponseErrorType.NonSupportedRequest);
                    return false;
                }

                // The flag is raised and the old response cleared only after validation and
                // construction succeed.
                BeforeRequest();
                mfHttpResponse = await mfHttpRequest.Execute(url);
                // The Execute overloads return null only when the client handed back no message.
                if (mfHttpResponse == null)
                {
                    CreateErrorResponse(MFResponseErrorType.NoResponse);
                    return false;
                }
            }
            catch (Exception exception)
            {
                // Thrown exceptions are mapped to an error category, including a timeout and the
                // NotImplementedException thrown by an overload the chosen method lacks.
                CreateErrorResponse(exception);
                return false;
            }
            finally
            {
                // Runs on every exit from the try, so an exception or early return never leaves
                // IsRequesting stuck at true.
                AfterRequest();
            }

            return true;
        }

        /// <summary>
        /// Same sequence as Request, but also sends param. GET and DELETE append it as a query
        /// string; POST and PATCH send it as a form body.
        /// </summary>
        public async Task<bool> RequestWithParam(string url, Dictionary<string, string> param)
        {
            if (IsRequesting)
            {
                return false;
            }

            // An empty dictionary counts as missing, so the request classes never receive zero
            // pairs through this path.
            if (string.IsNullOrEmpty(url) || param == null || param.Count == 0)
            {
                CreateErrorResponse(MFResponseErrorType.NoInputRequiredArgument);
                return false;
            }

            if (!CheckUrlFormat(url))
            {
                CreateErrorResponse(MFResponseErrorType.InvalidUrlFormat);
                return false;
            }

            try
            {
                CreateMFHttpRequest();

                if (mfHttpRequest == null)
                {
                    CreateErrorResponse(MFResponseErrorType.NonSupportedRequest);
                    return false;
                }

                BeforeRequest();
                mfHttpResponse = await mfHttpRequest.Execute(url, param);
                if (mfHttpResponse == null)
                {
                    CreateErrorResponse(MFResponseErrorType.NoResponse);
                    return false;
                }
            }
            catch (Exception exception)
            {
                CreateErrorResponse(exception);
                return false;
            }
            finally
            {
                AfterRequest();
            }

            return true;
        }

        /// <summary>
        /// Sends bodyData as an application/json body. The GET and DELETE classes throw
        /// NotImplementedException for this, which ends as NonSupportedRequest.
        /// </summary>
        public async Task<bool> RequestWithJson(string url, string bodyData)
        {
            if (IsRequesting)
            {
                return false;
            }

            // Empty bodyData is rejected, so a JSON or XML request always carries content.
            if (string.IsNullOrEmpty(url) || string.IsNullOrEmpty(bodyData))
            {
                CreateErrorResponse(MFResponseErrorType.NoInputRequiredArgument);
                return false;
            }

            if (!CheckUrlFormat(url))
            {
                CreateErrorResponse(MFResponseErrorType.InvalidUrlFormat);
                return false;
            }

            try
            {
                CreateMFHttpRequest();

                if (mfHttpRequest == null)
                {
                    CreateErrorResponse(MFResponseErrorType.NonSupportedRequest);
                    return false;
                }

                BeforeRequest();
                mfHttpResponse = await mfHttpRequest.Execute(url, bodyData, MFHttpRequest.MFRequestBodyDataType.Json);
                if (mfHttpResponse == null)
                {
                    CreateErrorResponse(MFResponseErrorType.NoResponse);
                    return false;
                }
            }
            catch (Exception exception)
            {
                CreateErrorResponse(exception);
                return false;
            }
            finally
            {
                AfterRequest();
            }

            return true;
        }

        /// <summary>
        /// Same as RequestWithJson, but with application/xml as the media type.
        /// </summary>
        public async Task<bool> RequestWithXml(string url, string bodyData)
        {
            if (IsRequesting)
            {
                return false;
            }

            if (string.IsNullOrEmpty(url) || string.IsNullOrEmpty(bodyData))
            {
                CreateErrorResponse(MFResponseErrorType.NoInputRequiredArgument);
                return false;
            }

            if (!CheckUrlFormat(url))
            {
                CreateErrorResponse(MFResponseErrorType.InvalidUrlFormat);
                return false;
            }

            try
            {
                CreateMFHttpRequest();

                if (mfHttpRequest == null)
                {
                    CreateErrorResponse(MFResponseErrorType.NonSupportedRequest);
                    return false;
                }

                BeforeRequest();
                mfHttpResponse = await mfHttpRequest.Execute(url, bodyData, MFHttpRequest.MFRequestBodyDataType.Xml);
                if (mfHttpResponse == null)
                {
                    CreateErrorResponse(MFResponseErrorType.NoResponse);
                    return false;
                }
            }
            catch (Exception exception)
            {
                CreateErrorResponse(exception);
                return false;
            }
            finally
            {
                AfterRequest();
            }

            return true;
        }

        #endregion

        #region Private method

        /// <summary>
        /// Builds a new Regex on each call and returns true if the pattern matches anywhere in url.
        /// </summary>
        private bool CheckUrlFormat(string url)
        {
            var regex = new Regex(UrlPattern);
            var match = regex.Match(url);

            return match.Success;
        }

        /// <summary>
        /// Maps MethodType to a request class and copies the settings onto it. Put has no case, so
        /// it falls to default and the caller reports NonSupportedRequest.
        /// </summary>
        private void CreateMFHttpRequest()
        {
            switch (MethodType)
            {
                case MFHttpMethodType.Get:
                    mfHttpRequest = new MFHttpRequestGet();
                    break;

                case MFHttpMethodType.Post:
                    mfHttpRequest = new MFHttpRequestPost();
                    break;

                case MFHttpMethodType.Patch:
                    mfHttpRequest = new MFHttpRequestPatch();
                    break;

                case MFHttpMethodType.Delete:
                    mfHttpRequest = new MFHttpRequestDelete();
                    break;

                default:
                    mfHttpRequest = null;
                    break;
            }

            if (mfHttpRequest != null)
            {
                // A value of 5000 becomes a 5-second HttpClient timeout. Zero or a negative value
                // leaves the request's 30000 ms default.
                if (Timeout > 0)
                {
                    mfHttpRequest.Timeout = Timeout;
                }

                // Both a scheme and a token are required; if either is missing, no Authorization
                // header is sent. ToString on the nullable gives the member name, so Bearer yields
                // the scheme "Bearer".
                if (AuthenticationScheme != null && !string.IsNullOrEmpty(AuthenticationToken))
                {
                    mfHttpRequest.Authentication = new AuthenticationHeaderValue(AuthenticationScheme.ToString(), AuthenticationToken);
                }

                mfHttpRequest.IsBinaryResponse = IsBinaryResponse;
            }
        }

        /// <summary>
        /// Because the old response is cleared here, the response is null during a request, and the
        /// getters fall back to their empty values.
        /// </summary>
        private void BeforeRequest()
        {
            mfHttpResponse = null;

            IsRequesting = true;
        }

        private void AfterRequest()
        {
            IsRequesting = false;
        }

        /// <summary>
        /// HttpClient raises TaskCanceledException when its Timeout elapses, hence RequestTimeout.
        /// The UriFormatException from new Uri in the GET class derives from FormatException, so it
        /// lands on InvalidUrlFormat. Anything else becomes UnanticipatedError.
        /// </summary>
        private void CreateErrorResponse(Exception exception)
        {
            if (exception is NotImplementedException)
            {
                CreateErrorResponse(MFResponseErrorType.NonSupportedRequest);
                return;
            }

            if (exception is FormatException)
            {
                CreateErrorResponse(MFResponseErrorType.InvalidUrlFormat);
                return;
            }

            if (exception is TaskCanceledException)
            {
                CreateErrorResponse(MFResponseErrorType.RequestTimeout);
                return;
            }

            CreateErrorResponse(MFResponseErrorType.UnanticipatedError);
        }

        /// <summary>
        /// An error-only response keeps IsSuccess false and StatusCode null, so ErrorType is the
        /// only information it carries.
        /// </summary>
        private void CreateErrorResponse(MFResponseErrorType errorType)
        {
            mfHttpResponse = new MFHttpResponse();
            mfHttpResponse.ErrorType = errorType;
        }

        #endregion
    }
}

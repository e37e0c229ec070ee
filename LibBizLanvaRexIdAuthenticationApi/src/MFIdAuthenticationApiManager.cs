/*
 * Calls the three ID authentication endpoints over HTTP and turns each outcome into a reply object
 * that carries IsSuccess and, on failure, an ErrorType. Set Url and Timeout before calling; each
 * call reads them and creates its own MFHttpManager, so calls share no request state. Each method
 * validates its input, builds the endpoint address with MFIdAuthenticationUtility.CreateAccessUrl,
 * sends the request, and deserializes the body when the reply is a 200 with JSON. Any other result
 * goes through CreateErrorResponse, which maps the HTTP status or transport error to an error
 * kind. Exceptions inside the try become UnanticipatedError.
 */
using LibBizLanvaRexIdAuthenticationApi.Common;
using LibBizLanvaRexIdAuthenticationApi.Dto;
using LibBizLanvaRexIdAuthenticationApi.Interface;
using LibHttp;
using LibHttp.Common;
using LibHttp.Interface;
using LibJson;
using System;
using System.Threading.Tasks;
using System.Net;

namespace LibBizLanvaRexIdAuthenticationApi
{
    /// <summary>
    /// ID認証API管理クラス
    /// </summary>
    public class MFIdAuthenticationApiManager
    {
        /// <summary>
        /// レスポンスのMediaType
        /// </summary>
        private const string MediaTypeApplicationJson = "application/json";

        /// <summary>
        /// デフォルトタイムアウト値
        /// </summary>
        private const int DefaultTimeout = 30000;            // ms


        /// <summary>
        /// URL
        /// </summary>
        public string Url { get; set; } = string.Empty;

        /// <summary>
        /// タイムアウト値
        /// </summary>
        public int Timeout { get; set; } = DefaultTimeout;


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MFIdAuthenticationApiManager()
        {
        }


        #region ID認証API

        /// <summary>
        /// 認証
        /// </summary>
        /// <param name="loginId">ログインID</param>
        /// <param name="password">パスワード</param>
        /// <returns>認証応答</returns>
        public async Task<IMFLocalAuthenticationResponse> LocalAuthentication(string loginId, string password)
        {
            // --- 入力値検証
            if (string.IsNullOrEmpty(loginId) || string.IsNullOrEmpty(password))
            {
                // The empty checks come first so that a missing value reports
                // NoInputRequiredArgument. The length checks below would also reject null and
                // empty, but with the wrong error kind.
                return new MFLocalAuthenticationResponse
                {
                    IsSuccess = false,
                    ErrorType = MFIdAuthenticationApiErrorType.NoInputRequiredArgument,
                };
            }

            // The login ID may hold 1 to 80 characters and the password 1 to 16. For example, a
            // 17-character password fails here even when the login ID is valid.
            if (!MFIdAuthenticationUtility.CheckLoginIdLength(loginId) || !MFIdAuthenticationUtility.CheckPasswordLength(password))
            {
                return new MFLocalAuthenticationResponse
                {
                    IsSuccess = false,
                    ErrorType = MFIdAuthenticationApiErrorType.OverMaxLengthArgument,
                };
            }

            // The format check runs after the null check because Regex.Match throws on null. Only
            // printable ASCII from space to tilde passes; anything else gives
            // InvalidArgumentFormat.
            if (!MFIdAuthenticationUtility.CheckLoginIdFormat(loginId) || !MFIdAuthenticationUtility.CheckPasswordFormat(password))
            {
                return new MFLocalAuthenticationResponse
                {
                    IsSuccess = false,
                    ErrorType = MFIdAuthenticationApiErrorType.InvalidArgumentFormat,
                };
            }

            // --- アクセスURL作成
            var accessUrl = MFIdAuthenticationUtility.CreateAccessUrl(Url, MFIdAuthenticationApi.LocalAuthentication);

            // Serialized below as a JSON object with the keys loginid and password, taken from the
            // DataMember names.
            var request = new MFLocalAuthenticationRequest
            {
                LoginiId = loginId,
                Password = password,
            };

            // --- リクエスト送信
            try
            {
                // Serialization sits inside the try, so a failure here returns UnanticipatedError
                // to the caller instead of throwing.
                var json = MFJsonManager.ConvertObjectToJson(request);

                // A new HTTP manager per call takes this instance's Timeout in milliseconds; the
                // same object is later read as the HTTP response.
                var httpManager = new MFHttpManager
                {
                    Timeout = Timeout,
                    MethodType = MFHttpMethodType.Post,
                };
                // When this returns false the block is skipped, and control falls to the error
                // block, which reads the manager's StatusCode or ErrorType.
                if (await httpManager.RequestWithJson(accessUrl, json))
                {
                    // The manager itself exposes the HTTP result. In the checks below, a null
                    // ContentType would throw on MediaType and end in the catch as
                    // UnanticipatedError.
                    var response = httpManager as IMFHttpResponse;

                    // --- 認証成功
                    if ((response.IsSuccess) &&
                        (response.StatusCode == HttpStatusCode.OK) &&
                        (!string.IsNullOrEmpty(response.ContentString)) &&
                        (response.ContentHeaders != null) &&
                        (string.Equals(response.ContentHeaders.ContentType.MediaType, MediaTypeApplicationJson)))
                    {
                        // Reached only for a 200 with a non-empty body whose media type equals
                        // application/json exactly. If the conversion yields null, the next line
                        // throws and the catch returns UnanticipatedError.
                        var apiResponse = MFJsonManager.ConvertJsonToObject<MFLocalAuthenticationResponse>(response.ContentString) as MFLocalAuthenticationResponse;
                        // IsSuccess has no DataMember name, so it is never read from the body and
                        // must be set here.
                        apiResponse.IsSuccess = true;
                        return apiResponse;
                    }

                    // --- 認証エラー
                    if ((response.StatusCode == HttpStatusCode.Unauthorized) &&
                        (!string.IsNullOrEmpty(response.ContentString)) &&
                        (response.ContentHeaders != null) &&
                        (string.Equals(response.ContentHeaders.ContentType.MediaType, MediaTypeApplicationJson)))
                    {
                        // A 401 with a JSON body is also parsed, so fields such as Message sent
                        // with the rejection reach the caller; this branch does not require
                        // response.IsSuccess.
                        var apiResponse = MFJsonManager.ConvertJsonToObject<MFLocalAuthenticationResponse>(response.ContentString) as MFLocalAuthenticationResponse;
                        apiResponse.IsSuccess = false;
                        // A 401 without a JSON body skips this branch. It still gets
                        // UnauthorizedError from CreateErrorResponse, but with empty body fields.
                        apiResponse.ErrorType = MFIdAuthenticationApiErrorType.UnauthorizedError;
                        return apiResponse;
                    }
                }

                // --- リクエスト送信失敗/通信エラー
                {
                    // Reached when the request returned false or the reply matched neither branch
                    // above, for example a 404, or a 200 with an empty body.
                    var apiResponse = new MFLocalAuthenticationResponse();
                    // ref needs a variable of exactly the base type, so the derived object is held
                    // through a base-typed local. Being non-null, it is updated in place rather
                    // than replaced, so returning apiResponse returns the filled-in object.
                    MFIdAuthenticationApiResponseBase baseResponse = apiResponse;
                    CreateErrorResponse(httpManager, ref baseResponse);
                    return apiResponse;
                }
            }
            catch
            {
                // --- 予期せぬ例外発生
                return new MFLocalAuthenticationResponse
                {
                    IsSuccess = false,
                    ErrorType = MFIdAuthenticationApiErrorType.UnanticipatedError,
                };
            }
        }


        /// <summary>
        /// ユーザ情報取得
        /// </summary>
        /// <param name="accessToken">アクセストークン</param>
        /// <returns>ユーザ情報取得応答</returns>
        public async Task<IMFGetUserInfoResponse> GetUserInfo(string accessToken)
        {
            // --- 入力値検証
            if (string.IsNullOrEmpty(accessToken))
            {
                // Only presence is checked here; the token's length and characters are not
                // validated.
                return new MFGetUserInfoResponse
                {
                    IsSuccess = false,
                    ErrorType = MFIdAuthenticationApiErrorType.NoInputRequiredArgument,
                };
            }

            // --- アクセスURL作成
            var accessUrl = MFIdAuthenticationUtility.CreateAccessUrl(Url, MFIdAuthenticationApi.GetUserInfo);

            // The access token is handed to the HTTP manager with the Bearer scheme, and the GET
            // sends no JSON body.
            var httpManager = new MFHttpManager
            {
                Timeout = Timeout,
                MethodType = MFHttpMethodType.Get,
                AuthenticationScheme = MFAuthenticationSchemeType.Bearer,
                AuthenticationToken = accessToken,
            };

            // --- リクエスト送信
            try
            {
                // Same contract as the POST calls: false skips straight to the error block.
                if (await httpManager.Request(accessUrl))
                {
                    var response = httpManager as IMFHttpResponse;

                    // --- 認証成功
                    if ((response.IsSuccess) && 
                        (response.StatusCode == HttpStatusCode.OK) &&
                        (!string.IsNullOrEmpty(response.ContentString)) &&
                        (response.ContentHeaders != null) &&
                        (string.Equals(response.ContentHeaders.ContentType.MediaType, MediaTypeApplicationJson)))
                    {
                        // Maps role, profile, cooperations, _id, loginid and coopid from the body.
                        // Role and the profile role are derived from their strings on each read.
                        var apiResponse = MFJsonManager.ConvertJsonToObject<MFGetUserInfoResponse>(response.ContentString) as MFGetUserInfoResponse;
                        apiResponse.IsSuccess = true;
                        return apiResponse;
                    }
                }

                // --- リクエスト送信失敗/通信エラー
                {
                    // There is no separate 401 branch here, so a rejected or expired token reaches
                    // CreateErrorResponse and becomes UnauthorizedError.
                    var apiResponse = new MFGetUserInfoResponse();
                    // Upcast for the ref parameter; the object is filled in place, as in
                    // LocalAuthentication.
                    MFIdAuthenticationApiResponseBase baseResponse = apiResponse;
                    CreateErrorResponse(httpManager, ref baseResponse);
                    return apiResponse;
                }
            }
            catch
            {
                // --- 予期せぬ例外発生
                return new MFGetUserInfoResponse
                {
                    IsSuccess = false,
                    ErrorType = MFIdAuthenticationApiErrorType.UnanticipatedError,
                };
            }
        }


        /// <summary>
        /// アクセストークン更新
        /// </summary>
        /// <param name="refreshToken">トークン</param>
        /// <returns>アクセストークン更新応答</returns>
        public async Task<IMFUpdateTokenResponse> UpdateToken(string refreshToken)
        {
            // --- 入力値検証
            if (string.IsNullOrEmpty(refreshToken))
            {
                // Only presence is checked; the refresh token is sent as given.
                return new MFUpdateTokenResponse
                {
                    IsSuccess = false,
                    ErrorType = MFIdAuthenticationApiErrorType.NoInputRequiredArgument,
                };
            }

            // --- アクセスURL作成
            var accessUrl = MFIdAuthenticationUtility.CreateAccessUrl(Url, MFIdAuthenticationApi.UpdateToken);

            // Serialized below as a JSON object with the single key refresh_token.
            var request = new MFUpdateTokenRequest
            {
                RefreshToken = refreshToken,
            };

            // --- リクエスト送信
            try
            {
                var json = MFJsonManager.ConvertObjectToJson(request);

                // Same POST set-up as LocalAuthentication, using this instance's Timeout.
                var httpManager = new MFHttpManager
                {
                    Timeout = Timeout,
                    MethodType = MFHttpMethodType.Post,
                };
                if (await httpManager.RequestWithJson(accessUrl, json))
                {
                    var response = httpManager as IMFHttpResponse;

                    // --- 認証成功
                    if ((response.IsSuccess) &&
                        (response.StatusCode == HttpStatusCode.OK) &&
                        (!string.IsNullOrEmpty(response.ContentString)) &&
                        (response.ContentHeaders != null) &&
                        (string.Equals(response.ContentHeaders.ContentType.MediaType, MediaTypeApplicationJson)))
                    {
                        // A 200 JSON reply yields the new access token, refresh token and expiry;
                        // IsSuccess is set on the next line because it is not part of the body.
                        var apiResponse = MFJsonManager.ConvertJsonToObject<MFUpdateTokenResponse>(response.ContentString) as MFUpdateTokenResponse;
                        apiResponse.IsSuccess = true;
                        return apiResponse;
                    }
                }

                // --- リクエスト送信失敗/通信エラー
                {
                    // A rejected refresh token is reported through CreateErrorResponse, so a 401
                    // gives UnauthorizedError with empty token fields.
                    var apiResponse = new MFUpdateTokenResponse();
                    MFIdAuthenticationApiResponseBase baseResponse = apiResponse;
                    CreateErrorResponse(httpManager, ref baseResponse);
                    return apiResponse;
                }
            }
            catch
            {
                // --- 予期せぬ例外発生
                return new MFUpdateTokenResponse
                {
                    IsSuccess = false,
                    ErrorType = MFIdAuthenticationApiErrorType.UnanticipatedError,
                };
            }
        }

        #endregion


        #region Private Method

        /// <summary>
        /// ID認証APIエラーレスポンス作成
        /// </summary>
        /// <param name="httpResponse">HTTPレスポンス</param>
        /// <param name="apiResponse">APIレスポンス</param>
        private void CreateErrorResponse(IMFHttpResponse httpResponse, ref MFIdAuthenticationApiResponseBase apiResponse)
        {
            // Every caller in this class passes a non-null object. A replacement made here would
            // be seen only through the ref variable.
            if (apiResponse == null)
            {
                apiResponse = new MFIdAuthenticationApiResponseBase();
            }

            // Set before any branch, so every path out of this method leaves IsSuccess false.
            apiResponse.IsSuccess = false;

            // A null response, or one with neither a status code nor an error kind, falls through
            // to UnanticipatedError at the end.
            if (httpResponse != null)
            {
                #region HTTPレスポンスが取得できている場合、HTTPステータスコードからエラー種別を返却する

                // A status code takes priority over the transport error kind: once the server has
                // answered, the mapping uses its status.
                if (httpResponse.StatusCode != null)
                {
                    if (httpResponse.StatusCode == HttpStatusCode.Unauthorized)
                    {
                        apiResponse.ErrorType = MFIdAuthenticationApiErrorType.UnauthorizedError;
                        return;
                    }
                    else if (httpResponse.StatusCode == HttpStatusCode.InternalServerError)
                    {
                        apiResponse.ErrorType = MFIdAuthenticationApiErrorType.InternalServerError;
                        return;
                    }
                    else if (httpResponse.StatusCode == HttpStatusCode.ServiceUnavailable)
                    {
                        apiResponse.ErrorType = MFIdAuthenticationApiErrorType.ServiceUnavailable;
                        return;
                    }

                    // Any other status ends here as UnanticipatedError. Examples are a 404, or a
                    // 200 that failed the JSON checks, such as one with a text/html body.
                    apiResponse.ErrorType = MFIdAuthenticationApiErrorType.UnanticipatedError;
                    return;
                }

                #endregion

                #region HTTPレスポンスが取得できていない場合、レスポンスエラー種別から対応するエラー種別を返却する

                else if (httpResponse.ErrorType != null)
                {
                    // Without a status code, the HTTP layer's own error kind is translated one to
                    // one for the three kinds known here.
                    if (httpResponse.ErrorType == MFResponseErrorType.InvalidUrlFormat)
                    {
                        apiResponse.ErrorType = MFIdAuthenticationApiErrorType.InvalidUrlFormat;
                        return;
                    }
                    else if (httpResponse.ErrorType == MFResponseErrorType.RequestTimeout)
                    {
                        apiResponse.ErrorType = MFIdAuthenticationApiErrorType.RequestTimeout;
                        return;
                    }
                    else if (httpResponse.ErrorType == MFResponseErrorType.NoResponse)
                    {
                        apiResponse.ErrorType = MFIdAuthenticationApiErrorType.NoResponse;
                        return;
                    }

                    // Other transport error kinds have no counterpart here and map to
                    // UnanticipatedError.
                    apiResponse.ErrorType = MFIdAuthenticationApiErrorType.UnanticipatedError;
                    return;
                } 

                #endregion
            }

            // Fallback for a null response, or for one that carries neither a status code nor an
            // error kind.
            apiResponse.ErrorType = MFIdAuthenticationApiErrorType.UnanticipatedError;
        }

        #endregion
    }
}

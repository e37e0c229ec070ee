/*
 * Runs a public API call over HTTP and turns the outcome into an MFPublicApiResponse. The four
 * verb methods all forward to Request with fixed arguments. Request creates a fresh MFHttpManager
 * for each call, sets it up, picks one send method and then hands that same manager to
 * CreateResponse, which reads the result from it. No state is kept between calls, because each
 * call gets its own manager.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using LibHttp;
using LibHttp.Common;
using LibHttp.Interface;

namespace LibBizMapFanPublicApi
{
    /// <summary>
    /// BizMapFabApi Request,Response管理クラス
    /// </summary>
    public class MFPublicApiManager
    {
        /// <summary>
        /// Requestメソッドの結果からMFPublicApiResponseを生成して返す
        /// </summary>
        /// <param name="success"></param>
        /// <param name="response"></param>
        /// <returns></returns>
        MFPublicApiResponse CreateResponse(bool success, IMFHttpResponse response)
        {
            // A new response starts with Success false, BodyType none and Data set to the
            // fatalError string, so any branch below that sets nothing returns that marker.
            var res = new MFPublicApiResponse();

            //サーバとの通信結果判定
            if (success == true)
            {
                //-------------------------
                //サーバとの通信成功
                //-------------------------

                res.Success = response.IsSuccess;
                // Success comes from the HTTP result, not from the transport flag. A reply that
                // arrives with an error status therefore has Success false but still carries its
                // StatusCode and body.
                res.StatusCode = response.StatusCode;

                //レスポンスのBody判定
                if (response.ContentHeaders != null &&
                    string.IsNullOrEmpty(response.ContentString) == false)
                {
                    //レスポンスのBodyをセットする

                    //レスポンスvarのBodyTypeをセット
                    res.BodyType = MFPublicApiCommon.ConvertToEnumBodyType(response.ContentHeaders.ContentType.MediaType);

                    //レスポンスvarのDataをセット
                    res.Data = response.ContentString;
                }
            }
            else
            {
                //-------------------------
                //サーバとの通信失敗
                //-------------------------

                if (response != null)
                {
                    // A failed call with no ErrorType skips this block, so it keeps the fatalError
                    // marker and a null StatusCode.
                    if (response.ErrorType != null)
                    {
                        //サーバとの通信例外(Httpに纏わる以外の理由等で通信失敗)

                        res.Success = false;
                        res.StatusCode = response.StatusCode;

                        //レスポンスvarのBodyTypeをセット
                        res.BodyType = MFPublicApiCommon.BodyType.none;

                        //レスポンスvarのDataをセット
                        res.Data = response.ErrorType.ToString();
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// API実行
        /// </summary>
        /// <param name="methodType"></param>
        /// <param name="url"></param>
        /// <param name="accessToken"></param>
        /// <param name="id"></param>
        /// <param name="param"></param>
        /// <param name="body"></param>
        /// <param name="bodyType"></param>
        /// <returns></returns>
        async Task<MFPublicApiResponse> Request(
            MFHttpMethodType methodType,
            string url,
            string accessToken,
            string id,
            Dictionary<string, string> param,
            string body,
            MFPublicApiCommon.BodyType bodyType)
        {
            // The manager is created per call and is also the response object that CreateResponse
            // reads, so it must not be shared between calls.
            var httpManager = new MFHttpManager();

            httpManager.Timeout = MFPublicApiCommon.timeout;
            httpManager.MethodType = methodType;
            httpManager.AuthenticationScheme = MFAuthenticationSchemeType.OAuthV2;
            httpManager.AuthenticationToken = accessToken;

            // The id becomes the last path segment. For example, url "base" with id "12" becomes
            // "base/12". POST passes an empty id, so its URL is used unchanged.
            if (string.IsNullOrEmpty(id) == false)
            {
                url = url + "/" + id;
            }

            var result = false;

            // Query parameters take priority. When any are given, body and bodyType are ignored.
            // GET and DELETE pass an empty body, and POST and PATCH pass null parameters, so the
            // public methods never hit both cases.
            if (param != null && param.Count > 0)
            {
                result = await httpManager.RequestWithParam(url, param);
            }
            else
            {
                // With no body, the request goes out with only the URL, whatever bodyType says.
                if (string.IsNullOrEmpty(body) == true)
                {
                    result = await httpManager.Request(url);
                }
                else
                {
                    switch (bodyType)
                    {
                        case MFPublicApiCommon.BodyType.json:
                            {
                                result = await httpManager.RequestWithJson(url, body);
                            }
                            break;

                        case MFPublicApiCommon.BodyType.xml:
                            {
                                result = await httpManager.RequestWithXml(url, body);
                            }
                            break;

                        // A body whose bodyType is none sends nothing. result stays false, so
                        // CreateResponse takes its failure branch.
                        default:
                            break;
                    }
                }
            }

            // The manager is passed as the response, so its status, headers, content and error
            // type are read after the send has finished.
            return CreateResponse(result, httpManager);
        }

        /// <summary>
        /// APIをGetメソッドで実行する
        /// </summary>
        /// <param name="url"></param>
        /// <param name="accessToken"></param>
        /// <param name="id"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public async Task<MFPublicApiResponse> RequestByGet(string url, string accessToken, string id, Dictionary<string, string> param)
        {
            // The empty body and none type make Request use either the query parameters or a plain
            // URL request.
            return await Request(MFHttpMethodType.Get, url, accessToken, id, param, string.Empty, MFPublicApiCommon.BodyType.none);
        }

        /// <summary>
        /// APIをPostメソッドで実行する
        /// </summary>
        /// <param name="url"></param>
        /// <param name="body"></param>
        /// <param name="accessToken"></param>
        /// <param name="bodyType"></param>
        /// <returns></returns>
        public async Task<MFPublicApiResponse> RequestByPost(string url, string accessToken, string body, MFPublicApiCommon.BodyType bodyType)
        {
            // POST never appends an id and passes no parameters, so the body and its type decide
            // how the request is sent.
            return await Request(MFHttpMethodType.Post, url, accessToken, string.Empty, null, body, bodyType);
        }

        /// <summary>
        /// APIをPatchメソッドで実行する
        /// </summary>
        /// <param name="url"></param>
        /// <param name="body"></param>
        /// <param name="accessToken"></param>
        /// <param name="id"></param>
        /// <param name="bodyType"></param>
        /// <returns></returns>
        public async Task<MFPublicApiResponse> RequestByPatch(string url, string accessToken, string id, string body, MFPublicApiCommon.BodyType bodyType)
        {
            return await Request(MFHttpMethodType.Patch, url, accessToken, id, null, body, bodyType);
        }

        /// <summary>
        /// APIをDeleteメソッドで実行する
        /// </summary>
        /// <param name="url"></param>
        /// <param name="accessToken"></param>
        /// <param name="id"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public async Task<MFPublicApiResponse> RequestByDelete(string url, string accessToken, string id, Dictionary<string, string> param)
        {
            // Works like GET: a non-empty parameter set, such as the content key, is sent with the
            // request. Otherwise the request is sent with the URL alone.
            return await Request(MFHttpMethodType.Delete, url, accessToken, id, param, string.Empty, MFPublicApiCommon.BodyType.none);
        }
    }
}

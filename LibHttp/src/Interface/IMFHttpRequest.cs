/*
 * Contract for one HTTP request at a time. The caller sets the method, timeout, authentication and
 * response kind through the properties, then calls one of the four request methods. In this
 * library's implementation, each returned bool says whether a response was recorded.
 */
using System.Threading.Tasks;
using System.Collections.Generic;

using LibHttp.Common;

namespace LibHttp.Interface
{
    public interface IMFHttpRequest
    {
        #region Property

        MFHttpMethodType MethodType { get; set; }

        int Timeout { get; set; }

        MFAuthenticationSchemeType? AuthenticationScheme { get; set; }

        string AuthenticationToken { get; set; }

        bool IsBinaryResponse { get; set; }

        bool IsRequesting { get; }

        #endregion

        #region Method

        Task<bool> Request(string url);

        Task<bool> RequestWithParam(string url, Dictionary<string, string> param);

        Task<bool> RequestWithJson(string url, string bodyData);

        Task<bool> RequestWithXml(string url, string bodyData);

        #endregion
    }
}

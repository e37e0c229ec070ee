/*
 * Fetches the page at url through MFHttpManager and returns its body text only when the request
 * completes, reports success and answers 200 OK. Otherwise it returns null.
 */
using System;
using System.Threading.Tasks;
using System.Net;

using LibHttp;

namespace LibBizNews.Http
{
    public class MFNewsHttpControl
    {
        internal static async Task<string> DownloadNewsList(string url)
        {
            var httpManager = new MFHttpManager();
            
            string contents = null;
            if(await httpManager.Request(url))
            {
                if(httpManager.IsSuccess)
                {
                    if(httpManager.StatusCode == HttpStatusCode.OK)
                    {
                        contents = httpManager.ContentString;
                    }       
                }
            }

            return contents;
        }
    }
}

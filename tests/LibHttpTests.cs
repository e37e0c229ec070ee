/*
 * Tests the HTTP manager against a local server that echoes the method, path with query, and body.
 * It checks the authorization header, GET parameters, a JSON POST, how argument errors are
 * reported, and how a server error status is reported.
 */
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using LibHttp;
using LibHttp.Common;
using Xunit;

namespace Tests
{
	public class LibHttpTests
	{
		[Fact]
		public async Task GetAndPostReachTheServerAndReadItsAnswer()
		{
			using (var server = new TestServer(r => TestServer.Text(200, "text/plain", r.Method + ":" + r.PathAndQuery + ":" + r.Body)))
			{
				var http = new MFHttpManager { AuthenticationScheme = MFAuthenticationSchemeType.Bearer, AuthenticationToken = "tok" };
				Assert.True(await http.RequestWithParam(server.Url + "get", new Dictionary<string, string> { { "a", "1" } }));
				Assert.True(http.IsSuccess);
				Assert.Equal(HttpStatusCode.OK, http.StatusCode);
				// On GET the parameter is sent as a query string, and the body stays empty.
				Assert.Equal("GET:/get?a=1:", http.ContentString);
				Assert.Equal("Bearer tok", server.Next().Authorization);

				http.MethodType = MFHttpMethodType.Post;
				Assert.True(await http.RequestWithJson(server.Url + "post", "{\"k\":2}"));
				Assert.Equal("POST:/post:{\"k\":2}", http.ContentString);
			}
		}

		[Fact]
		public async Task ErrorsAreReportedByKind()
		{
			var http = new MFHttpManager();
			// A malformed URL, an empty URL and the PUT method each make Request return false,
			// each with its own error kind.
			Assert.False(await http.Request("not a url"));
			Assert.Equal(MFResponseErrorType.InvalidUrlFormat, http.ErrorType);

			Assert.False(await http.Request(""));
			Assert.Equal(MFResponseErrorType.NoInputRequiredArgument, http.ErrorType);

			http.MethodType = MFHttpMethodType.Put;
			Assert.False(await http.Request("http://127.0.0.1/"));
			Assert.Equal(MFResponseErrorType.NonSupportedRequest, http.ErrorType);
		}

		[Fact]
		public async Task ServerErrorStatusIsNotSuccess()
		{
			using (var server = new TestServer(r => TestServer.Text(500, "text/plain", "boom")))
			{
				var http = new MFHttpManager();
				// Request returns true because an answer came back. The 500 status shows only in
				// IsSuccess and StatusCode.
				Assert.True(await http.Request(server.Url));
				Assert.False(http.IsSuccess);
				Assert.Equal(HttpStatusCode.InternalServerError, http.StatusCode);
			}
		}
	}
}

/*
 * Tests the public API manager's POST and GET calls against a local server. It checks the token
 * header, the body type taken from the response's content type, and the error kind reported for a
 * malformed URL.
 */
using System.Threading.Tasks;
using LibBizMapFanPublicApi;
using Xunit;

namespace Tests
{
	public class LibBizMapFanPublicApiTests
	{
		[Fact]
		public async Task PostSendsTheBodyWithTheTokenAndReadsTheJsonAnswer()
		{
			using (var server = new TestServer(r => TestServer.Text(201, "application/json", "{\"id\":7}")))
			{
				var response = await new MFPublicApiManager().RequestByPost(server.Url + "bookmarks", "tok", "{\"name\":\"home\"}", MFPublicApiCommon.BodyType.json);
				var sent = server.Next();
				Assert.Equal("POST", sent.Method);
				Assert.Equal("{\"name\":\"home\"}", sent.Body);
				// The token is sent under the OAuthV2 scheme.
				Assert.Equal("OAuthV2 tok", sent.Authorization);
				Assert.True(response.Success);
				Assert.Equal(MFPublicApiCommon.BodyType.json, response.BodyType);
				Assert.Equal("{\"id\":7}", response.Data);
			}
		}

		[Fact]
		public async Task GetAppendsTheIdAndAFailedCallCarriesTheErrorKind()
		{
			using (var server = new TestServer(r => TestServer.Text(404, "application/xml", "<e/>")))
			{
				// The id "42" is appended to the URL as a further path segment.
				var response = await new MFPublicApiManager().RequestByGet(server.Url + "bookmarks", "tok", "42", null);
				Assert.Equal("/bookmarks/42", server.Next().PathAndQuery);
				Assert.False(response.Success);
				Assert.Equal(System.Net.HttpStatusCode.NotFound, response.StatusCode);
				Assert.Equal(MFPublicApiCommon.BodyType.xml, response.BodyType);
			}

			// A malformed URL fails without any server, and Data carries the name of the error
			// kind.
			var failed = await new MFPublicApiManager().RequestByGet("bad url", "tok", null, null);
			Assert.False(failed.Success);
			Assert.Equal("InvalidUrlFormat", failed.Data);
		}
	}
}

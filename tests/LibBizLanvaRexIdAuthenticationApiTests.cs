/*
 * Tests the ID authentication client against a local server. A login is posted to /auth/local and
 * its tokens or error message are read back. Bad arguments are refused before any request is made.
 */
using System.Threading.Tasks;
using LibBizLanvaRexIdAuthenticationApi;
using LibBizLanvaRexIdAuthenticationApi.Common;
using Xunit;

namespace Tests
{
	public class LibBizLanvaRexIdAuthenticationApiTests
	{
		[Fact]
		public async Task LocalAuthenticationPostsTheLoginAndReadsTheTokens()
		{
			// The server grants tokens only when the posted body holds the quoted password
			// "secret". Any other login gets 401 with a message.
			using (var server = new TestServer(r => r.Body.Contains("\"secret\"")
				? TestServer.Text(200, "application/json", "{\"access_token\":\"at\",\"refresh_token\":\"rt\",\"expires_in\":3600}")
				: TestServer.Text(401, "application/json", "{\"message\":\"wrong password\"}")))
			{
				var api = new MFIdAuthenticationApiManager { Url = server.Url };

				var ok = await api.LocalAuthentication("user@example.com", "secret");
				var sent = server.Next();
				Assert.Equal("POST", sent.Method);
				Assert.Equal("/auth/local", sent.PathAndQuery);
				Assert.Contains("\"user@example.com\"", sent.Body);
				Assert.True(ok.IsSuccess);
				Assert.Equal("at", ok.AccessToken);
				Assert.Equal(3600, ok.ExpiresIn);

				var refused = await api.LocalAuthentication("user@example.com", "other");
				Assert.False(refused.IsSuccess);
				Assert.Equal(MFIdAuthenticationApiErrorType.UnauthorizedError, refused.ErrorType);
				Assert.Equal("wrong password", refused.Message);
			}
		}

		[Fact]
		public async Task ArgumentsAreCheckedBeforeAnyRequest()
		{
			// This URL is never served, so each call below must fail on its arguments alone.
			var api = new MFIdAuthenticationApiManager { Url = "http://127.0.0.1:9/" };
			Assert.Equal(MFIdAuthenticationApiErrorType.NoInputRequiredArgument, (await api.LocalAuthentication("", "x")).ErrorType);
			// A 17-character password is over the length limit.
			Assert.Equal(MFIdAuthenticationApiErrorType.OverMaxLengthArgument, (await api.LocalAuthentication("id", new string('p', 17))).ErrorType);
			Assert.Equal(MFIdAuthenticationApiErrorType.InvalidArgumentFormat, (await api.LocalAuthentication("id", "パス")).ErrorType);
		}
	}
}

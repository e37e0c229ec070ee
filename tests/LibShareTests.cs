/*
 * Tests that share texts are sent as plain-text intents, with the link shortened by a local HTTP
 * server when possible. The application records the intents it starts. NextShare takes the next
 * one and checks how it was sent.
 */
using System;
using System.Web;
using Android.Content;
using LibShare;
using Xunit;

namespace Tests
{
	public class LibShareTests
	{
		/// <summary>
		/// One application is shared by all tests, so intents left from an earlier test must be
		/// drained.
		/// </summary>
		static readonly SharingApplication application = new SharingApplication();

		static string NextShare()
		{
			Intent intent;
			// TryTake waits at most ten seconds, so a share that never happens fails the test
			// instead of hanging.
			Assert.True(application.Started.TryTake(out intent, TimeSpan.FromSeconds(10)), "nothing was shared");
			Assert.Equal(Intent.ActionSend, intent.Action);
			Assert.Equal("text/plain", intent.Type);
			Assert.Equal(ActivityFlags.NewTask, intent.Flags);
			return intent.GetStringExtra(Intent.ExtraText);
		}

		/// <summary>
		/// xUnit builds a new instance for each test, so this drain runs before every test.
		/// </summary>
		public LibShareTests()
		{
			application.OnCreate();
			while (application.Started.TryTake(out _))
			{
			}
		}

		[Fact]
		public void SharesASpotWithItsShortenedUrl()
		{
			using (var server = new TestServer(r => TestServer.Text(200, "application/json",
				"{\"status_code\":200,\"data\":{\"url\":\"http://bit.test/x1\",\"long_url\":\"http://map.test/spot?id=1&z=5\"}}")))
			{
				// This shortener address includes the request path, which the test checks below.
				var share = new MFLibShare(server.Url + "v3/shorten", "account", "key");
				share.ShareSpot("東京駅", "http://map.test/spot?id=1&z=5");

				// A spot's text appends a fixed suffix to its title, then two spaces before the
				// link.
				Assert.Equal("東京駅の地図  http://bit.test/x1 #mapfan", NextShare());
				var request = server.Next();
				Assert.Equal("GET", request.Method);
				// The recorded path and query are resolved against the server's address so the
				// query can be parsed.
				var url = new Uri(new Uri(server.Url), request.PathAndQuery);
				Assert.Equal("/v3/shorten", url.AbsolutePath);
				var query = HttpUtility.ParseQueryString(url.Query);
				Assert.Equal("account", query["login"]);
				Assert.Equal("key", query["apiKey"]);
				Assert.Equal("http://map.test/spot?id=1&z=5", query["longUrl"]);
			}
		}

		[Fact]
		public void SharesARouteWithItsLongUrlWhenShorteningFails()
		{
			using (var server = new TestServer(r => TestServer.Text(500, "application/json",
				"{\"status_code\":500,\"status_txt\":\"INVALID_LOGIN\",\"data\":[]}")))
			{
				var share = new MFLibShare(server.Url, "account", "wrong");
				share.ShareRoute("自宅まで", "http://map.test/route?from=1&to=2");

				// With an error reply, the long link is shared instead, after a single space.
				Assert.Equal("自宅まで http://map.test/route?from=1&to=2 #mapfan", NextShare());
				// Next confirms the shortener was still asked.
				server.Next();
			}
		}

		[Fact]
		public void SharesWithoutAskingTheShortenerWhenItsAccountIsNotSet()
		{
			using (var server = new TestServer(r => TestServer.Text(200, "application/json", "{\"data\":{\"url\":\"http://bit.test/x2\"}}")))
			{
				// An empty account skips the shortener entirely, as the empty Requests shows.
				var share = new MFLibShare(server.Url, "", "key");
				share.ShareSpot("駅", "http://map.test/spot?id=2");

				Assert.Equal("駅の地図  http://map.test/spot?id=2 #mapfan", NextShare());
				Assert.Empty(server.Requests);
			}
		}
	}
}

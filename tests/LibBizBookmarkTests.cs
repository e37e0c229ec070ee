/*
 * Drives MFBookmarkManager against a local TestServer and checks both the HTTP requests it sends
 * and what its local store holds afterwards. Api plays the bookmark service for most tests,
 * handing out ids and timestamps for the manager to store, while some tests pass their own handler
 * to produce refusals, server errors or downloaded lists. Each test gets the shared manager
 * through Ready, which points it at the server and empties its local data. It then reads the
 * requests in the order they were sent with server.Next. An empty server.Requests, or TryTake
 * timing out, is how a test shows that no request was made.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using LibBizBookmark;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
	public class LibBizBookmarkTests
	{
		/// <summary>
		/// Passed to each manager call that writes to the server; the first test checks that the
		/// Authorization header ends with a space and this value.
		/// </summary>
		const string Token = "token-1";
		/// <summary>
		/// Api writes this as createdAt and updatedAt, and the downloaded lists use it too, so the
		/// tests can compare the stored timestamps with this exact string.
		/// </summary>
		const string Stamp = "2024-05-01T10:00:00.000+00:00";
		/// <summary>
		/// Numbers the ids Api gives to posted items (b1, b2, ...). It is static and never reset,
		/// so ids keep rising across tests, and a test must use the id it gets back rather than a
		/// fixed one.
		/// </summary>
		static int lastId;

		/// <summary>
		/// The bookmark API as the manager reaches it: POST gives the item an id and times
		/// (201), PATCH answers the item (200), DELETE answers 204.
		/// </summary>
		static (int, string, byte[]) Api(TestServer.Received r)
		{
			// Drops the query and the slashes around the path, so /bookmark/folders/b3?content=1
			// gives [bookmark, folders, b3]. The last segment is the item kind for a POST and the
			// item id for a PATCH.
			var path = r.PathAndQuery.Split('?')[0].Trim('/').Split('/');
			switch (r.Method)
			{
				case "POST":
				{
					var item = JObject.Parse(r.Body);
					var kind = path.Last();
					// Home and work take their kind as id, so a POST to /bookmark/home gets id
					// home; other kinds get a fresh numbered id, e.g. b1 for the first spot posted
					// in the run.
					var id = (kind == "home" || kind == "work") ? kind : "b" + Interlocked.Increment(ref lastId);
					item["id"] = id;
					if (kind == "home" || kind == "work")
					{
						item["type"] = kind;
					}
					item["createdAt"] = Stamp;
					item["updatedAt"] = Stamp;
					// Each route point in the body is tagged with the same id as its route.
					if (item["routepoints"] is JArray points)
					{
						foreach (var point in points)
						{
							point["id"] = id;
						}
					}
					return TestServer.Text(201, "application/json", item.ToString());
				}
				case "PATCH":
				{
					var item = JObject.Parse(r.Body);
					// The id comes from the URL, not the body, and updatedAt is set later than
					// Stamp while createdAt stays at Stamp.
					item["id"] = path.Last();
					item["createdAt"] = Stamp;
					item["updatedAt"] = "2024-05-02T10:00:00.000+00:00";
					return TestServer.Text(200, "application/json", item.ToString());
				}
				case "DELETE":
					return (204, null, new byte[0]);
			}
			// Any other method gets a 405 with an empty body.
			return TestServer.Text(405, "text/plain", "");
		}

		/// <summary>
		/// MFBookmarkManager.Instance is shared by all tests, so Ready points it at this test's
		/// server and sets Normal mode, which a previous test may have left as Reference. It also
		/// erases the local database so that each test starts with empty lists.
		/// </summary>
		internal static async Task<MFBookmarkManager> Ready(TestServer server)
		{
			var manager = MFBookmarkManager.Instance;
			Assert.True(await manager.Init(server.Url + "bookmark"));
			manager.Url = server.Url + "bookmark";
			manager.Mode = MFBookmarkCommon.BookmarkMode.Normal;
			Assert.True(await manager.EraseAllDbData());
			return manager;
		}

		/// <summary>
		/// A spot that passes the checks, at fixed coordinates with prefecture code 13; without a
		/// folderId it sits outside any folder. Tests change single fields of it to make it fail a
		/// check.
		/// </summary>
		static MFBookmarkSpotItem Spot(string name, string folderId = null)
		{
			return new MFBookmarkSpotItem { Name = name, FolderId = folderId, Longitude = 139.767125, Latitude = 35.681236, PrefCode = "13", Address = "東京都千代田区丸の内1丁目" };
		}

		/// <summary>
		/// A walking route that passes the checks, with two points ordered 0 and 1; removing one of
		/// them makes it fail the check on its points.
		/// </summary>
		static MFBookmarkRouteItem WalkRoute(string name)
		{
			return new MFBookmarkRouteItem
			{
				Name = name,
				Way = MFBookmarkRouteCondition.WayWalk,
				Tollway = 0,
				Priority = 0,
				Ferries = 0,
				WalkSpeed = 4,
				RoutePoints = new MFBookmarkRoutePointList
				{
					new MFBookmarkRoutePoint { Order = 0, Name = "出発地", Longitude = 139.767125, Latitude = 35.681236 },
					new MFBookmarkRoutePoint { Order = 1, Name = "目的地", Longitude = 139.700464, Latitude = 35.689729 },
				},
			};
		}

		[Fact]
		public async Task ASpotIsSavedReadBackUpdatedAndDeleted()
		{
			using (var server = new TestServer(Api))
			{
				var manager = await Ready(server);
				var saved = await manager.InsertSpot(Token, Spot("東京駅"));
				Assert.True(saved.IsSuccess);
				// server.Next gives the requests in the order they were sent, so this is the POST
				// made by InsertSpot.
				var post = server.Next();
				Assert.Equal("POST", post.Method);
				Assert.Equal("/bookmark/spots", post.PathAndQuery);
				// The token follows a scheme word in the header, so only the ending is checked.
				Assert.EndsWith(" " + Token, post.Authorization);
				Assert.Equal("東京駅", (string)JObject.Parse(post.Body)["name"]);

				// The list is read from the local store, which holds the id and createdAt that Api
				// answered, not only what was sent.
				var spot = (await manager.GetSpotList()).Single();
				Assert.Equal(saved.Id, spot.Id);
				Assert.Equal("東京駅", spot.Name);
				Assert.Equal(Stamp, spot.CreatedAt);

				spot.Name = "東京駅 丸の内口";
				Assert.True((await manager.UpdateSpot(Token, spot)).IsSuccess);
				var patch = server.Next();
				Assert.Equal("PATCH", patch.Method);
				// Updates go to the item's own URL with the id from the insert, e.g.
				// /bookmark/spots/b1.
				Assert.Equal("/bookmark/spots/" + saved.Id, patch.PathAndQuery);
				Assert.Equal("東京駅 丸の内口", (await manager.GetSpotList()).Single().Name);

				Assert.True((await manager.DeleteSpot(Token, (await manager.GetSpotList()).Single())).IsSuccess);
				var delete = server.Next();
				Assert.Equal("DELETE", delete.Method);
				Assert.Equal("/bookmark/spots/" + saved.Id, delete.PathAndQuery);
				Assert.Empty(await manager.GetSpotList());
			}
		}

		[Fact]
		public async Task AFolderIsSavedWithItsSpotsAndDeletingItTakesThemAlong()
		{
			using (var server = new TestServer(Api))
			{
				var manager = await Ready(server);
				var folder = new MFBookmarkFolderItem { Name = "旅行", Type = "1" };
				var saved = await manager.InsertFolder(Token, folder);
				Assert.True(saved.IsSuccess);
				// Placed in the folder by the folder id that Api returned.
				Assert.True((await manager.InsertSpot(Token, Spot("in folder", saved.Id))).IsSuccess);
				Assert.True((await manager.InsertSpot(Token, Spot("loose"))).IsSuccess);

				var stored = (await manager.GetFolderList()).Single();
				Assert.Equal("旅行", stored.Name);
				Assert.Equal("in folder", (await manager.GetSpotListInFolder(saved.Id)).Single().Name);

				stored.Name = "旅行2024";
				Assert.True((await manager.UpdateFolder(Token, stored)).IsSuccess);
				Assert.Equal("旅行2024", (await manager.GetFolderList()).Single().Name);

				Assert.True((await manager.DeleteFolder(Token, (await manager.GetFolderList()).Single())).IsSuccess);
				// Five requests so far: the folder POST, two spot POSTs, the folder PATCH and
				// finally the folder DELETE, which carries content=1.
				var requests = Enumerable.Range(0, 5).Select(i => server.Next()).ToList();
				Assert.Equal("DELETE", requests[4].Method);
				Assert.Equal("/bookmark/folders/" + saved.Id + "?content=1", requests[4].PathAndQuery);
				Assert.Empty(await manager.GetFolderList());
				// Locally only the spot outside the folder is left.
				Assert.Equal(new[] { "loose" }, (await manager.GetSpotList()).Select(s => s.Name));
			}
		}

		[Fact]
		public async Task ARouteIsSavedWithItsPointsUpdatedAndDeleted()
		{
			using (var server = new TestServer(Api))
			{
				var manager = await Ready(server);
				var saved = await manager.InsertRoute(Token, WalkRoute("散歩"));
				Assert.True(saved.IsSuccess);
				// The route's points go in the same POST body as the route.
				var body = JObject.Parse(server.Next().Body);
				Assert.Equal(2, ((JArray)body["routepoints"]).Count);

				var route = (await manager.GetRouteList()).Single();
				Assert.Equal("散歩", route.Name);
				// Sorted by Order so that the check does not depend on the order in which
				// GetRoutePoints returns the points.
				var points = (await manager.GetRoutePoints(route)).OrderBy(p => p.Order).ToList();
				Assert.Equal(new[] { "出発地", "目的地" }, points.Select(p => p.Name));

				route.Name = "散歩道";
				// The route read from the list is given its points again before the update, here
				// the two points that were read back.
				route.RoutePoints = new MFBookmarkRoutePointList();
				route.RoutePoints.AddRange(points);
				Assert.True((await manager.UpdateRoute(Token, route)).IsSuccess);
				Assert.Equal("散歩道", (await manager.GetRouteList()).Single().Name);

				Assert.True((await manager.DeleteRoute(Token, (await manager.GetRouteList()).Single())).IsSuccess);
				Assert.Empty(await manager.GetRouteList());
				// Deleting the route also removes its points locally, looked up by the route id
				// alone.
				Assert.Empty(await manager.GetRoutePoints(new MFBookmarkRouteItem { Id = saved.Id }));
			}
		}

		[Fact]
		public async Task HomeAndWorkAreOneEachAndDeletedByTheirOwnName()
		{
			using (var server = new TestServer(Api))
			{
				var manager = await Ready(server);
				Assert.True((await manager.InsertHome(Token, new MFBookmarkHomeOrWork { Longitude = 139.7, Latitude = 35.6, Address = "自宅" })).IsSuccess);
				// Home and work post to their own path, and Api answers with id home or work.
				Assert.Equal("/bookmark/home", server.Next().PathAndQuery);
				Assert.True((await manager.InsertWork(Token, new MFBookmarkHomeOrWork { Longitude = 139.8, Latitude = 35.7, Address = "会社" })).IsSuccess);
				Assert.Equal("/bookmark/work", server.Next().PathAndQuery);

				// Saving home again replaces the one stored.
				Assert.True((await manager.InsertHome(Token, new MFBookmarkHomeOrWork { Longitude = 139.71, Latitude = 35.61, Address = "新しい自宅" })).IsSuccess);
				Assert.Equal("新しい自宅", (await manager.GetHome()).Address);
				Assert.Equal("会社", (await manager.GetWork()).Address);

				// The third request, the second home POST, is checked only after the local reads,
				// since server.Next takes requests in order.
				Assert.Equal("/bookmark/home", server.Next().PathAndQuery);
				Assert.True((await manager.DeleteHomeOrWork(Token, await manager.GetHome())).IsSuccess);
				var delete = server.Next();
				Assert.Equal("DELETE", delete.Method);
				// The delete goes to the name home, not to a numbered id.
				Assert.Equal("/bookmark/home", delete.PathAndQuery);
				Assert.Null(await manager.GetHome());
				Assert.NotNull(await manager.GetWork());
			}
		}

		[Fact]
		public async Task AnItemRefusedByTheChecksComesBackWithItsErrorAndReachesNoServer()
		{
			using (var server = new TestServer(Api))
			{
				var manager = await Ready(server);

				// An empty name is reported as a NullCheckError.
				var noName = await manager.InsertFolder(Token, new MFBookmarkFolderItem { Name = "", Type = "1" });
				Assert.False(noName.IsSuccess);
				Assert.Equal(MFBookmarkCommon.ErrorCode.ValidationError, noName.Code);
				Assert.Equal(MFBookmarkValidationResult.ContentName.Name, noName.ValidationResultContent);
				Assert.Equal(MFBookmarkValidationResult.Status.NullCheckError, noName.ValidationResultStatus);

				var spot = Spot("zip too long");
				// Nine characters, which fails on length.
				spot.ZipCode = "100-00051";
				var longZip = await manager.InsertSpot(Token, spot);
				Assert.False(longZip.IsSuccess);
				Assert.Equal(MFBookmarkValidationResult.ContentName.ZipCode, longZip.ValidationResultContent);
				Assert.Equal(MFBookmarkValidationResult.Status.LengthCheckError, longZip.ValidationResultStatus);

				var letterPref = Spot("pref not a number");
				// Letters in the prefecture code fail on format.
				letterPref.PrefCode = "1a";
				var badPref = await manager.InsertSpot(Token, letterPref);
				Assert.False(badPref.IsSuccess);
				Assert.Equal(MFBookmarkValidationResult.ContentName.PrefCode, badPref.ValidationResultContent);
				Assert.Equal(MFBookmarkValidationResult.Status.FormatCheckError, badPref.ValidationResultStatus);

				// A non-numeric folder type is reported as a range error, not a format error.
				var letterType = await manager.InsertFolder(Token, new MFBookmarkFolderItem { Name = "type not a number", Type = "x" });
				Assert.False(letterType.IsSuccess);
				Assert.Equal(MFBookmarkValidationResult.ContentName.Type, letterType.ValidationResultContent);
				Assert.Equal(MFBookmarkValidationResult.Status.RangeCheckError, letterType.ValidationResultStatus);

				var route = WalkRoute("one point");
				// Left with one point, the route fails the range check on its points.
				route.RoutePoints.RemoveAt(1);
				var onePoint = await manager.InsertRoute(Token, route);
				Assert.False(onePoint.IsSuccess);
				Assert.Equal(MFBookmarkValidationResult.ContentName.RoutePoints, onePoint.ValidationResultContent);
				Assert.Equal(MFBookmarkValidationResult.Status.RangeCheckError, onePoint.ValidationResultStatus);

				// An update needs an id, and this new spot has none.
				var noId = await manager.UpdateSpot(Token, Spot("no id"));
				Assert.False(noId.IsSuccess);
				Assert.Equal(MFBookmarkValidationResult.ContentName.Id, noId.ValidationResultContent);

				// None of the refused calls sent a request, and nothing was stored.
				Assert.Empty(server.Requests);
				Assert.Empty(await manager.GetSpotList());
			}
		}

		[Fact]
		public async Task AnOverlongSpotNameIsCutToEightyCharacters()
		{
			using (var server = new TestServer(Api))
			{
				var manager = await Ready(server);
				// 85 characters are accepted rather than refused, and stored cut to 80.
				Assert.True((await manager.InsertSpot(Token, Spot(new string('あ', 85)))).IsSuccess);
				Assert.Equal(new string('あ', 80), (await manager.GetSpotList()).Single().Name);
			}
		}

		[Fact]
		public async Task AServerRefusalIsReportedWithItsReason()
		{
			// A POST gets a 400 with a JSON error, and every other method gets a 401 with an HTML
			// body.
			using (var server = new TestServer(r => r.Method == "POST"
				? TestServer.Text(400, "application/json", "{\"error\":{\"code\":\"E400\",\"message\":\"bad name\"}}")
				: TestServer.Text(401, "text/html", "UnauthorizedError: token expired<br>login again")))
			{
				var manager = await Ready(server);
				var refused = await manager.InsertSpot(Token, Spot("refused"));
				Assert.False(refused.IsSuccess);
				Assert.Equal(MFBookmarkCommon.ErrorCode.MFPublicApiError, refused.Code);
				// The reason joins the JSON error code and message with a colon.
				Assert.Equal("E400:bad name", refused.ErrorReason);
				// A refused insert stores nothing locally.
				Assert.Empty(await manager.GetSpotList());

				var unauthorized = await manager.DeleteAllSpots(Token);
				Assert.Equal(MFBookmarkCommon.ErrorCode.MFPublicApiError, unauthorized.Code);
				// Of the HTML body, only the text before <br> is kept.
				Assert.Equal("UnauthorizedError: token expired", unauthorized.ErrorReason);
			}
		}

		[Fact]
		public async Task DownloadFillsTheLocalListsOnlyWhenTheSummaryDiffers()
		{
			// The lists the server serves, keyed by the last path segment. The summary gives the
			// count and updatedAt of each kind, which the local data, empty after Ready, does not
			// match at first.
			var lists = new Dictionary<string, string>
			{
				{ "summary", "{\"spot\":{\"count\":1,\"updatedAt\":\"" + Stamp + "\"},\"folder\":{\"count\":1,\"updatedAt\":\"" + Stamp + "\"},\"route\":{\"count\":0},\"home\":{\"count\":1,\"updatedAt\":\"" + Stamp + "\"},\"work\":{\"count\":0}}" },
				{ "homeandwork", "[{\"type\":\"home\",\"lon\":139.7,\"lat\":35.6,\"address\":\"自宅\",\"createdAt\":\"" + Stamp + "\",\"updatedAt\":\"" + Stamp + "\"}]" },
				{ "folders", "[{\"id\":\"f1\",\"type\":\"1\",\"name\":\"旅行\",\"createdAt\":\"" + Stamp + "\",\"updatedAt\":\"" + Stamp + "\"}]" },
				{ "spots", "[{\"id\":\"s1\",\"folderId\":\"f1\",\"name\":\"東京駅\",\"lon\":139.767125,\"lat\":35.681236,\"createdAt\":\"" + Stamp + "\",\"updatedAt\":\"" + Stamp + "\"}]" },
				{ "routes", "[]" },
			};
			// Answers every request with the list named by its last path segment.
			using (var server = new TestServer(r => TestServer.Text(200, "application/json", lists[r.PathAndQuery.Split('/').Last()])))
			{
				var manager = await Ready(server);
				Assert.True((await manager.DownloadList(Token)).IsSuccess);
				Assert.Equal(MFBookmarkCommon.BookmarkMode.Normal, manager.Mode);
				Assert.Equal("東京駅", (await manager.GetSpotListInFolder("f1")).Single().Name);
				Assert.Equal("旅行", (await manager.GetFolderList()).Single().Name);
				Assert.Equal("自宅", (await manager.GetHome()).Address);
				// The summary is asked for first, then home and work, folders, spots and routes,
				// in this order.
				Assert.Equal(new[] { "summary", "homeandwork", "folders", "spots", "routes" },
					Enumerable.Range(0, 5).Select(i => server.Next().PathAndQuery.Split('/').Last()));

				// The local lists now match the summary: only the summary is asked for.
				Assert.True((await manager.DownloadList(Token)).IsSuccess);
				Assert.Equal("/bookmark/summary", server.Next().PathAndQuery);
				// Waits half a second and finds no further request.
				Assert.False(server.Requests.TryTake(out _, 500));
			}
		}

		[Fact]
		public async Task AFailedSummarySwitchesToReferenceModeWhichRefusesWrites()
		{
			// Every request gets a 503 with a plain body.
			using (var server = new TestServer(r => TestServer.Text(503, "text/html", "maintenance")))
			{
				var manager = await Ready(server);
				var download = await manager.DownloadList(Token);
				Assert.False(download.IsSuccess);
				Assert.Equal(MFBookmarkCommon.ErrorCode.HttpError, download.Code);
				Assert.Equal("maintenance", download.ErrorReason);
				// A failed summary leaves the manager in Reference mode.
				Assert.Equal(MFBookmarkCommon.BookmarkMode.Reference, manager.Mode);

				Assert.Equal("/bookmark/summary", server.Next().PathAndQuery);

				// In Reference mode a write is refused at once, without a request.
				var refused = await manager.InsertSpot(Token, Spot("not now"));
				Assert.Equal(MFBookmarkCommon.ErrorCode.ReferenceMode, refused.Code);
				Assert.False(server.Requests.TryTake(out _, 500));
			}
		}
	}
}

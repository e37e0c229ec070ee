using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using LibBizSearchOnlineInfo;
using Xunit;
using static Tests.TestHelpers;

namespace Tests
{
	public class LibBizSearchOnlineInfoTests
	{
		const string DownloadedGenreList =
			"<?xml version=\"1.0\" encoding=\"utf-8\"?>\n"
			+ "<genrelist version=\"2\">\n"
			+ "  <genre type=\"kankou\" code=\"2510\" name=\"観光スポット\">\n"
			+ "    <genre type=\"museum\" code=\"251001\" name=\"美術館・博物館\" />\n"
			+ "  </genre>\n"
			+ "  <genre type=\"gourmet\" code=\"1100\" name=\"グルメ\" />\n"
			+ "</genrelist>\n";

		public LibBizSearchOnlineInfoTests()
		{
			// The program's host gives the app its context before anything runs.
			Xamarin.Forms.Forms.Init(new Android.App.Activity(), null);

			// Each test starts from the bundled lists: no list or icon kept from an earlier run.
			var kept = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "SearchOnlineInfo");
			if (Directory.Exists(kept))
			{
				Directory.Delete(kept, true);
			}
		}

		/// <summary>
		/// Serves the genre list and genre icons given (the other lists are not found) and runs CheckUpdate against it.
		/// </summary>
		static async Task<(bool result, List<string> paths)> CheckUpdate(string genreList, byte[] genreIcons)
		{
			var paths = new List<string>();
			using (var server = new TestServer(r =>
			{
				lock (paths)
				{
					paths.Add(r.PathAndQuery);
				}
				if (r.PathAndQuery == "/genre.xml" && genreList != null)
				{
					return TestServer.Text(200, "text/xml", genreList);
				}
				if (r.PathAndQuery.StartsWith("/genreicon_") && genreIcons != null)
				{
					return (200, "application/zip", genreIcons);
				}
				return TestServer.Text(404, "text/plain", "not found");
			}))
			{
				MFSearchOnlineInfo.Instance.SetServerUrlInfo(new Dictionary<SeverUrlKey, string>
				{
					{ SeverUrlKey.GenreList, server.Url + "genre.xml" },
					{ SeverUrlKey.ParkingList, server.Url + "parking.xml" },
					{ SeverUrlKey.GasStationList, server.Url + "gasstation.xml" },
					{ SeverUrlKey.GenreIconBase, server.Url + "genreicon_" },
					{ SeverUrlKey.ParkingBrandIconBase, server.Url + "parkingicon_" },
				});
				var result = await MFSearchOnlineInfo.Instance.CheckUpdate();
				return (result, paths);
			}
		}

		[Fact]
		public async Task ANewerListReplacesTheBundledOneAndItsIconsAreUnpacked()
		{
			var info = MFSearchOnlineInfo.Instance;

			var update = await CheckUpdate(DownloadedGenreList, IconZip("kankou.png", "museum.png", "gourmet.png"));

			Assert.True(update.result);
			// The display reports no density, so the small icon set is fetched.
			Assert.Contains("/genreicon_small.zip", update.paths);
			Assert.Equal(new[] { "2510", "1100" }, info.GetLargeGenreList().Select(g => g.code));
			Assert.Equal("美術館・博物館", info.GetLargeGenreDictionary()["2510"].Single().name);
			Assert.True(File.Exists(info.GetGenreIconPath() + "museum.png"));
			// Lists that could not be fetched stay the bundled ones.
			Assert.NotNull(info.GetParkingList());
			Assert.NotNull(info.GetGasStationList());

			// The downloaded list is kept: with the server gone, the next check still serves it.
			var offline = await CheckUpdate(null, null);

			Assert.True(offline.result);
			Assert.Equal(new[] { "2510", "1100" }, info.GetLargeGenreList().Select(g => g.code));
		}

		[Fact]
		public async Task ABrokenIconDownloadKeepsTheBundledList()
		{
			var info = MFSearchOnlineInfo.Instance;

			var update = await CheckUpdate(DownloadedGenreList, Encoding.ASCII.GetBytes("not a zip"));

			Assert.True(update.result);
			var bundled = Assert.Single(info.GetLargeGenreList());
			Assert.Equal("2510", bundled.code);
			Assert.Equal("観光スポット", bundled.name);
			Assert.False(File.Exists(info.GetGenreIconPath() + "museum.png"));
		}
	}
}

/*
 * Tests the news singleton by serving hand-built list pages from a local server and running
 * CheckUpdate on them. A newer list replaces the stored news but keeps the read status of items it
 * still holds. A repeated version, or a failed download, leaves the store as it was.
 */
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using LibBizNews;
using Xunit;

namespace Tests
{
	public class LibBizNewsTests
	{
		// The stored list version only grows, so each list served here gets a higher one.
		static int lastVersion = 1000;

		/// <summary>
		/// Builds a list page holding the version and, for each item, its id, delivery date, title,
		/// level and a URL made from the id.
		/// </summary>
		static string NewsList(int version, params (int id, string date, string title, int level)[] news)
		{
			var html = new StringBuilder();
			html.Append("<html><body><div id=\"mapfannews\">\n");
			html.Append("<span id=\"list_version\">" + version + "</span>\n");
			foreach (var n in news)
			{
				html.Append("<div title=\"news\">");
				html.Append("<span title=\"news_id\">" + n.id + "</span>");
				html.Append("<span title=\"delivery_date\">" + n.date + "</span>");
				html.Append("<span title=\"title\">" + n.title + "</span>");
				html.Append("<span title=\"level\">" + n.level + "</span>");
				html.Append("<span title=\"url\">http://127.0.0.1/news/" + n.id + "</span>");
				html.Append("</div>\n");
			}
			html.Append("</div></body></html>");
			return html.ToString();
		}

		/// <summary>
		/// Runs one update against the page and checks that the first request it made was a GET.
		/// </summary>
		static async Task Serve(string page)
		{
			using (var server = new TestServer(r => TestServer.Text(200, "text/html", page)))
			{
				await MFNewsManager.Instance.CheckUpdate(server.Url + "news/list.html");
				Assert.Equal("GET", server.Next().Method);
			}
		}

		[Fact]
		public async Task ANewsListDownloadedIsStoredAndMarkedRead()
		{
			var manager = MFNewsManager.Instance;
			Assert.True(await manager.Init());
			await Serve(NewsList(Interlocked.Increment(ref lastVersion),
				(501, "20240110", "Map update", 1),
				(502, "20240220", "Maintenance", 2)));

			var all = (await manager.GetAllNewsList()).ToList();
			// Stored news are listed newest first.
			Assert.Equal(new[] { 502, 501 }, all.Select(n => n.NewsId));
			Assert.Equal("Maintenance", all[0].Title);
			Assert.Equal("http://127.0.0.1/news/502", all[0].Url);
			Assert.True(await manager.CheckUnreadNews());
			// Only the level-2 item counts as high level. The level-1 item is unread but is not
			// listed here.
			Assert.Equal(new[] { 502 }, (await manager.GetUnreadHighLevelNewsList()).Select(n => n.NewsId));

			await manager.UpdateReadStatus(502, NewsStatus.Read);
			await manager.UpdateReadStatus(501, NewsStatus.Read);
			Assert.Equal((int)NewsStatus.Read, (await manager.GetNewsWithId(502)).Status);
			Assert.False(await manager.CheckUnreadNews());
			Assert.Empty(await manager.GetUnreadHighLevelNewsList());
		}

		[Fact]
		public async Task ANewerListAddsAndDropsNewsAndKeepsReadStatusWhileTheSameVersionChangesNothing()
		{
			var manager = MFNewsManager.Instance;
			Assert.True(await manager.Init());
			int version = Interlocked.Increment(ref lastVersion);
			await Serve(NewsList(version, (601, "20240301", "First", 1), (602, "20240302", "Second", 1)));
			await manager.UpdateReadStatus(601, NewsStatus.Read);

			// Same version, other content: the stored list stays as it was.
			await Serve(NewsList(version, (603, "20240303", "Third", 1)));
			Assert.Equal(new[] { 602, 601 }, (await manager.GetAllNewsList()).Select(n => n.NewsId));

			// With a newer version, 602 is dropped, 603 is added, and 601 keeps the read status
			// set above.
			await Serve(NewsList(Interlocked.Increment(ref lastVersion), (601, "20240301", "First", 1), (603, "20240303", "Third", 1)));
			var all = (await manager.GetAllNewsList()).ToList();
			Assert.Equal(new[] { 603, 601 }, all.Select(n => n.NewsId));
			Assert.Equal((int)NewsStatus.Read, all.Single(n => n.NewsId == 601).Status);
			Assert.Equal((int)NewsStatus.Unread, all.Single(n => n.NewsId == 603).Status);
		}

		[Fact]
		public async Task AFailedDownloadLeavesTheStoredListAlone()
		{
			var manager = MFNewsManager.Instance;
			Assert.True(await manager.Init());
			await Serve(NewsList(Interlocked.Increment(ref lastVersion), (701, "20240401", "Kept", 1)));

			// This failing answer carries an even newer version, yet its 500 status keeps it from
			// being stored.
			using (var server = new TestServer(r => TestServer.Text(500, "text/html", NewsList(Interlocked.Increment(ref lastVersion)))))
			{
				await manager.CheckUpdate(server.Url + "news/list.html");
			}
			Assert.Equal(new[] { 701 }, (await manager.GetAllNewsList()).Select(n => n.NewsId));
		}
	}
}

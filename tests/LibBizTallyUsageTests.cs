/*
 * Tests the tally reporter against a local test server: SetParam builds a report's query from the
 * user id, usage type, member kind, download kind and optional MF user id, returning false when a
 * required value is missing, and Send issues it to the URL given at construction.
 */
using System;
using System.Threading;
using LibBizTallyUsage;
using Xunit;
using static LibBizTallyUsage.MFLibBizTallyUsage;

namespace Tests
{
	public class LibBizTallyUsageTests
	{
		[Fact]
		public void SendReportsTheUsageAsQuery()
		{
			// The server holds each answer until this is set or ten seconds pass, so both reports
			// are still unanswered when the second is sent.
			var answer = new ManualResetEventSlim();
			using (var server = new TestServer(r => { answer.Wait(TimeSpan.FromSeconds(10)); return TestServer.Text(200, "text/plain", ""); }))
			{
				var tally = new MFLibBizTallyUsage(server.Url + "tally");
				Assert.True(tally.SetParam("uuid-1", MFLibBizTallyUsageType.DataOffline, MFLibBizTallyUsageMember.Free, MFLibBizTallyUsageDataDownload.Pay, null));
				tally.Send();
				// A second report while the first is still unanswered goes out too.
				Assert.True(tally.SetParam("uuid-1", MFLibBizTallyUsageType.VICS, MFLibBizTallyUsageMember.MF, MFLibBizTallyUsageDataDownload.Invalid, "mf-1"));
				tally.Send();
				answer.Set();
				// The two requests may arrive in either order, so each one is checked with
				// Contains.
				var sent = new[] { server.Next().PathAndQuery, server.Next().PathAndQuery };
				Assert.Contains("/tally?UUID=uuid-1&TYPE=0101&MEMBER=FREE&DL=PAY", sent);
				Assert.Contains("/tally?UUID=uuid-1&TYPE=0200&MEMBER=MF&MFUID=mf-1", sent);
			}
		}

		[Fact]
		public void AQueryMissingARequiredValueIsNotBuilt()
		{
			var tally = new MFLibBizTallyUsage("http://127.0.0.1:9/");
			// An MF member with no MF user id is refused here, as is offline data with an Invalid
			// download kind on the next line.
			Assert.False(tally.SetParam("u", MFLibBizTallyUsageType.DataOnline, MFLibBizTallyUsageMember.MF, MFLibBizTallyUsageDataDownload.Invalid, null));
			Assert.False(tally.SetParam("u", MFLibBizTallyUsageType.DataOffline, MFLibBizTallyUsageMember.Free, MFLibBizTallyUsageDataDownload.Invalid, null));
			Assert.True(tally.SetParam("u", MFLibBizTallyUsageType.VICS, MFLibBizTallyUsageMember.MF, MFLibBizTallyUsageDataDownload.Invalid, "mf-1"));
		}
	}
}

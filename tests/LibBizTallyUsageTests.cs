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
			using (var server = new TestServer(r => TestServer.Text(200, "text/plain", "")))
			{
				var tally = new MFLibBizTallyUsage(server.Url + "tally");
				Assert.True(tally.SetParam("uuid-1", MFLibBizTallyUsageType.DataOffline, MFLibBizTallyUsageMember.Free, MFLibBizTallyUsageDataDownload.Pay, null));
				tally.Send();
				// The query keeps this order. DataOffline is written as TYPE=0101, and the member
				// and download values are written in upper case.
				Assert.Equal("/tally?UUID=uuid-1&TYPE=0101&MEMBER=FREE&DL=PAY", server.Next().PathAndQuery);
			}
		}

		[Fact]
		public void AQueryMissingARequiredValueIsNotBuilt()
		{
			// Only SetParam is called here, so nothing is ever sent to this address.
			var tally = new MFLibBizTallyUsage("http://127.0.0.1:9/");
			// A data usage type needs a valid download value. Invalid fails it for both DataOnline
			// and DataOffline.
			Assert.False(tally.SetParam("u", MFLibBizTallyUsageType.DataOnline, MFLibBizTallyUsageMember.MF, MFLibBizTallyUsageDataDownload.Invalid, null));
			Assert.False(tally.SetParam("u", MFLibBizTallyUsageType.DataOffline, MFLibBizTallyUsageMember.Free, MFLibBizTallyUsageDataDownload.Invalid, null));
			// VICS accepts an Invalid download value as long as the last argument is given.
			Assert.True(tally.SetParam("u", MFLibBizTallyUsageType.VICS, MFLibBizTallyUsageMember.MF, MFLibBizTallyUsageDataDownload.Invalid, "mf-1"));
		}
	}
}

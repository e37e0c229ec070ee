/*
 * Tests the all-in-one online search against a local server that answers with KML holding two
 * placemarks and a hit count. It checks the query built from the phrase and resource type, and the
 * spots parsed from the answer. It also checks that coordinates parse the same under a
 * decimal-comma culture, that a search without resource types sends nothing, and that a server
 * error is reported as a network error.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using LibBizSearchOnline;
using Xunit;

namespace Tests
{
	public class LibBizSearchOnlineTests
	{
		/// <summary>
		/// Each Point gives longitude first and then latitude, so the first spot parses to 139.5
		/// and 35.25. The sl:hit element gives the total hit count of 2.
		/// </summary>
		const string SpotKml =
			"<kml xmlns:sl=\"urn:sl\"><Document><ExtendedData><sl:hit>2</sl:hit></ExtendedData>" +
			"<Placemark><name>Station East</name><Point><coordinates>139.5,35.25,0</coordinates></Point><sl:tel>03-0000-0000</sl:tel></Placemark>" +
			"<Placemark><name>Station West</name><Point><coordinates>139.25,35.5,0</coordinates></Point></Placemark>" +
			"</Document></kml>";

		[Fact]
		public async Task FreeWordSearchBuildsItsRequestAndParsesTheSpots()
		{
			using (var server = new TestServer(r => TestServer.Text(200, "application/xml", SpotKml)))
			{
				var search = new MFAllSearchOnline
				{
					ServerUrl = server.Url + "search/?",
					Phrase = "station",
					DataResourceTypes = new List<MFDataResourceType> { MFDataResourceType.IpcWebSpotAll },
				};
				Assert.Equal(MFSearchResultCode.Success, await search.Search());

				var query = server.Next().PathAndQuery;
				Assert.StartsWith("/search/?", query);
				Assert.Contains("w=station&", query);
				Assert.Contains("rsc=IpcWebSpotAll&", query);

				var result = (MFSpotSearchOnlineResult)search.SearchResult;
				Assert.Equal(2, result.TotalHitCount);
				Assert.Equal(new[] { "Station East", "Station West" }, new[] { result.Items[0].Name, result.Items[1].Name });
				Assert.Equal(139.5, result.Items[0].Longitude);
				Assert.Equal(35.25, result.Items[0].Latitude);
			}
		}

		[Fact]
		public async Task SpotCoordinatesAreReadAlikeInACommaDecimalCulture()
		{
			var culture = CultureInfo.CurrentCulture;
			// In this culture the decimal separator is a comma, so the dotted coordinates must be
			// read independently of the current culture to give 139.5.
			CultureInfo.CurrentCulture = new CultureInfo("de-DE");
			try
			{
				using (var server = new TestServer(r => TestServer.Text(200, "application/xml", SpotKml)))
				{
					var search = new MFAllSearchOnline
					{
						ServerUrl = server.Url + "search/?",
						Phrase = "station",
						DataResourceTypes = new List<MFDataResourceType> { MFDataResourceType.IpcWebSpotAll },
					};
					Assert.Equal(MFSearchResultCode.Success, await search.Search());
					var result = (MFSpotSearchOnlineResult)search.SearchResult;
					Assert.Equal(139.5, result.Items[0].Longitude);
					Assert.Equal(35.25, result.Items[0].Latitude);
				}
			}
			finally
			{
				// Restored in finally so that later code on this thread sees the original culture.
				CultureInfo.CurrentCulture = culture;
			}
		}

		[Fact]
		public async Task SearchWithoutResourceIsNotExecutedAndAServerErrorIsANetworkError()
		{
			using (var server = new TestServer(r => TestServer.Text(503, "text/plain", "busy")))
			{
				var search = new MFAllSearchOnline { ServerUrl = server.Url + "?", Phrase = "x" };
				// With no resource types set, the search is not run and the server receives no
				// request.
				Assert.Equal(MFSearchResultCode.NotBeExecuted, await search.Search());
				Assert.Empty(server.Requests);

				search.DataResourceTypes = new List<MFDataResourceType> { MFDataResourceType.IpcWebAddr };
				Assert.Equal(MFSearchResultCode.NetworkError, await search.Search());
			}
		}
	}
}

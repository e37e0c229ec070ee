/*
 * Exercises the spot history singleton: each test first empties it, then inserts spots with rising
 * creation times and checks the count, the listing order, the short summary and deletion. The
 * second test fills the store to 100 spots to see the oldest one pushed out.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using LibBizHistory;
using Xunit;

namespace Tests
{
	public class LibBizHistoryTests
	{
		/// <summary>
		/// Every spot has the same coordinates, and its one time is used for both creation and
		/// update, so order depends on that time alone.
		/// </summary>
		static MFHistorySpotItem Spot(string name, DateTime createdAt)
		{
			return new MFHistorySpotItem { Name = name, Longitude = 139.767125, Latitude = 35.681236, CreatedAt = createdAt, UpdatedAt = createdAt };
		}

		/// <summary>
		/// The manager is a singleton kept across tests, so it is initialised and emptied before
		/// anything is counted or listed.
		/// </summary>
		static async Task<MFHistoryManager> EmptyHistory()
		{
			var manager = MFHistoryManager.Instance;
			Assert.True(await manager.Init());
			Assert.True(await manager.DeleteAllSpots());
			return manager;
		}

		[Fact]
		public async Task SpotsAddedAreListedNewestFirstAndDeleted()
		{
			var manager = await EmptyHistory();
			var start = new DateTime(2024, 4, 1, 9, 0, 0);
			for (int i = 0; i < 7; i++)
			{
				Assert.True(await manager.InsertSpot(Spot("spot" + i, start.AddMinutes(i))));
			}

			Assert.Equal(7, await manager.GetCount());
			var list = (await manager.GetSpotList()).ToList();
			Assert.Equal(new[] { "spot6", "spot5", "spot4", "spot3", "spot2", "spot1", "spot0" }, list.Select(s => s.Name));
			// The summary holds only the five newest of the seven spots.
			Assert.Equal(new[] { "spot6", "spot5", "spot4", "spot3", "spot2" }, (await manager.GetSummaryList()).Select(s => s.Name));

			Assert.True(await manager.DeleteSpot(list[1]));
			Assert.DoesNotContain("spot5", (await manager.GetSpotList()).Select(s => s.Name));

			Assert.True(await manager.DeleteAllSpots());
			Assert.Equal(0, await manager.GetCount());
		}

		[Fact]
		public async Task TheHundredAndFirstSpotPushesOutTheOldest()
		{
			var manager = await EmptyHistory();
			var start = new DateTime(2024, 4, 1, 9, 0, 0);
			for (int i = 0; i < 100; i++)
			{
				Assert.True(await manager.InsertSpot(Spot("spot" + i, start.AddMinutes(i))));
			}
			Assert.True(await manager.InsertSpot(Spot("newest", start.AddDays(1))));

			Assert.Equal(100, await manager.GetCount());
			var names = (await manager.GetSpotList()).Select(s => s.Name).ToList();
			Assert.Equal("newest", names.First());
			Assert.DoesNotContain("spot0", names);
			Assert.Contains("spot1", names);
		}
	}
}

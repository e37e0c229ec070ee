using System.Collections.Generic;
using LibLanvaRexSdk.Search;

namespace LibMapFanSdk.Search
{
	/// <summary>
	/// Station name search result.
	/// </summary>
	public class MFXStationSearchResult : MFXSearchResult
	{
		/// <summary>
		/// Gets or sets the name of the line.
		/// </summary>
		/// <value>The name of the line.</value>
		public string LineName { get; set; }

		/// <summary>
		/// Gets or sets the kana of the line.
		/// </summary>
		/// <value>The kana of the line.</value>
		public string LineKana { get; set; }

		/// <summary>
		/// Gets or sets the station level.
		/// </summary>
		/// <value>The station level.</value>
		public MFXStationLevel Level { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="LibMapFanSdk.Search.MFXStationSearchResult"/> is less level existing.
		/// </summary>
		/// <value><c>true</c> if is lower level existing; otherwise, <c>false</c>.</value>
		public bool IsLowerLevelExisting { get; set; }

		/// <summary>
		/// Gets or sets the station code.
		/// </summary>
		/// <value>The station code.</value>
		public IList<long> StationCode { get; set; }

		/// <summary>
		/// Gets or sets the tel number.
		/// </summary>
		/// <value>The tel number.</value>
		public string TelNumber { get; set; }
	}
}

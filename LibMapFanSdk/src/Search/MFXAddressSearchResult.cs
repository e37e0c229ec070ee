using System.Collections.Generic;
using LibLanvaRexSdk.Search;

namespace LibMapFanSdk.Search
{
	/// <summary>
	/// Represents an address name search results.
	/// </summary>
	public class MFXAddressSearchResult : MFXSearchResult
	{
		/// <summary>
		/// Gets or sets the address level.
		/// </summary>
		/// <value>The address level.</value>
		public MFXAddressLevel Level { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="LibMapFanSdk.Search.MFXAddressSearchResult"/> is less level existing.
		/// </summary>
		/// <value><c>true</c> if is lower level existing; otherwise, <c>false</c>.</value>
		public bool IsLowerLevelExisting { get; set; }

		/// <summary>
		/// Gets or sets the address code.
		/// </summary>
		/// <value>The address code.</value>
		public IList<long> AddressCode { get; set; }

		/// <summary>
		/// Gets or sets the divided address.
		/// </summary>
		/// <value>The divided address.</value>
		public IList<string> DividedAddress { get; set; }

		/// <summary>
		/// Gets or sets the divided address kana.
		/// </summary>
		/// <value>The divided address kana.</value>
		public IList<string> DividedAddressKana { get; set; }

		/// <summary>
		/// Gets or sets the zip code.
		/// </summary>
		/// <value>The zip code.</value>
		public string ZipCode { get; set; }
	}
}

using LibMapFanSdk.Common;

namespace LibMapFanSdk.Search
{
	/// <summary>
	/// Base class of search result.
	/// </summary>
	public class MFXSearchResult
	{
		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		/// <value>The name.</value>
		public string Name { get; set; }

		/// <summary>
		/// Gets or sets the kana.
		/// </summary>
		/// <value>The kana.</value>
		public string Kana { get; set; }

		/// <summary>
		/// Gets or sets the address.
		/// </summary>
		/// <value>The address.</value>
		public string Address { get; set; }

		/// <summary>
		/// Gets or sets the address kana.
		/// </summary>
		/// <value>The address kana.</value>
		public string AddressKana { get; set; }

		/// <summary>
		/// Gets or sets the location.
		/// </summary>
		/// <value>The location.</value>
		public MFXLocation Location { get; set; }

		/// <summary>
		/// Gets or sets the description.
		/// </summary>
		/// <value>The description.</value>
		public string Description { get; set; }
	}
}

using System.Collections.Generic;

namespace LibMapFanSdk.Search
{
	/// <summary>
	/// Represents an address code search results.
	/// </summary>
	public class MFXAddressCodeSearchResult
	{
		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		/// <value>The name.</value>
		public string Name { get; set; }

		/// <summary>
		/// Gets or sets the yomi.
		/// </summary>
		/// <value>The yomi.</value>
		public string Yomi { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="LibMapFanSdk.Search.MFXAddressCodeSearchResult"/> has a lower level.
		/// </summary>
		/// <value><c>true</c> if lower level existing; otherwise, <c>false</c>.</value>
		public bool LowerLevelExisting { get; set; }

		/// <summary>
		/// Gets or sets the address.
		/// </summary>
		/// <value>The address.</value>
		public string Address { get; set; }

		/// <summary>
		/// Gets or sets the address yomi.
		/// </summary>
		/// <value>The address yomi.</value>
		public string AddressYomi { get; set; }

		/// <summary>
		/// Gets or sets the address divide.
		/// </summary>
		/// <value>The address divide.</value>
		public IList<string> AddressDivide { get; set; }

		/// <summary>
		/// Gets or sets the address yomi divide.
		/// </summary>
		/// <value>The address yomi divide.</value>
		public IList<string> AddressYomiDivide { get; set; }

		/// <summary>
		/// Gets or sets the location.
		/// </summary>
		/// <value>The location.</value>
		public IList<double> Location { get; set; }

		/// <summary>
		/// Gets or sets the data code.
		/// </summary>
		/// <value>The data code.</value>
		public IList<long> DataCode { get; set; }
	}
}

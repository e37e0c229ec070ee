using System;
using System.Collections.Generic;
using LibLanvaRexSdk.Search;

namespace LibMapFanSdk.Search
{
	/// <summary>
	/// Represents an address code search complete arguments.
	/// </summary>
	public class MFXAddressCodeSearchCompletionEventArgs : System.EventArgs
	{
		/// <summary>
		/// Gets or sets the search status.
		/// </summary>
		/// <value>The search status.</value>
		public MFXSearchStatus Status { get; set; }

		/// <summary>
		/// Gets or sets the total count of the search result.
		/// </summary>
		/// <value>The total count of the search result.</value>
		public System.UInt64 TotalCount { get; set; }

		/// <summary> 
		/// Gets or sets the search results.
		/// </summary>
		/// <value>The search results.</value>
		public IList<MFXAddressCodeSearchResult> Results { get; set; } 
	}
}

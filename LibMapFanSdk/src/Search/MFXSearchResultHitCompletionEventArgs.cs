using System;
using LibLanvaRexSdk.Search;

namespace LibMapFanSdk.Search
{
	/// <summary>
	/// Represents search result hit complete arguments.
	/// </summary>
	public class MFXSearchResultHitCompletionEventArgs : System.EventArgs
	{
		/// <summary>
		/// Gets or sets the search status.
		/// </summary>
		/// <value>The search status.</value>
		public MFXSearchStatus Status { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether the search result exists.
		/// </summary>
		/// <value><c>true</c> if is existing; otherwise, <c>false</c>.</value>
		public bool IsExisting { get; set; }
	}
}

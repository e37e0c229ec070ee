using System;
using LibLanvaRexSdk.RouteSearch;

namespace LibMapFanSdk.RouteSearch
{
	/// <summary>
	/// Represents search complete arguments.
	/// </summary>
	public class MFXRouteSearchCompleteArgs : System.EventArgs
	{
		/// <summary>
		/// Gets or sets the route result.
		/// </summary>
		/// <value>The route search result.</value>
		public MFXRouteResult Result { get; set; }

		/// <summary>
		/// Gets or sets the route search status.
		/// </summary>
		/// <value>The search status.</value>
		public MFXRouteSearchStatus Status { get; set; }

	}
}

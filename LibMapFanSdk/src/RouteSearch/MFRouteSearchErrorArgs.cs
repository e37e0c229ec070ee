using System.Collections.Generic;

using LibMapFanSdk.Common;

namespace LibMapFanSdk.RouteSearch
{
	/// <summary>
	/// Represents Error complete arguments.
	/// </summary>
	public class MFRouteSearchErrorArgs : System.EventArgs
	{
		/// <summary>
		/// Gets or sets the location list.
		/// </summary>
		/// <value>The location list.</value>
		public IList<MFXLocation> LocationList { get; set; }
	}
}

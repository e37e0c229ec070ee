using LibMapFanSdk.Common;
using LibLanvaRexSdk.RouteSearch;

namespace LibMapFanSdk.RouteSearch
{
	/// <summary>
	/// Represents Near Link complete arguments.
	/// </summary>
	public class MFRouteSearchNearLinkArgs : System.EventArgs
	{
		/// <summary>
		/// Gets or sets the check result.
		/// </summary>
		/// <value>The check result.</value>
		public MFXNearLinkResult CheckResult
		{
			// Plain auto-property; the searcher that raises this event fills in the check result.
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value indicating whether a link exists.
		/// </summary>
		/// <value><c>true</c> if exists link; otherwise, <c>false</c>.</value>
		public bool ExistsLink
		{
			// Set alongside CheckResult to say whether a road link was found near Location.
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the location.
		/// </summary>
		/// <value>The location.</value>
		public MFXLocation Location
		{
			get;
			set;
		}
	}
}

// Java side of jp.garbevia.mapfan.smartdk.android.route.GuideInfo (the route SDK's Java class, bound by 001; reached
// through the JNI stand-in, see Android.Runtime.JNIEnv): what a guidance update tells: the guide point being
// approached, the one after it and what is left to the goal. With no road data there is no direction (UNKNOWN), road,
// crossing, sign, lane, facility or toll.
using GuideDirection = JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideInfo.GuideDirection;

namespace jp.garbevia.mapfan.smartdk.android.route
{
	public class GuideInfo
	{
		/// <summary>
		/// The direction at every guide point; held here so that its C# object stays the one the constant gives.
		/// </summary>
		internal static readonly GuideDirection NoDirection = GuideDirection.Unknown;

		readonly CurrentPointInfo current;
		readonly NextPointInfo next;
		readonly DestinationInfo destination;

		public GuideInfo(CurrentPointInfo current, NextPointInfo next, DestinationInfo destination)
		{
			this.current = current;
			this.next = next;
			this.destination = destination;
		}

		public CurrentPointInfo getCurrent()
		{
			return current;
		}

		public NextPointInfo getNext()
		{
			return next;
		}

		public DestinationInfo getDestinationInfo()
		{
			return destination;
		}

		public GuideDirection getGuideDirection()
		{
			return NoDirection;
		}
	}
}

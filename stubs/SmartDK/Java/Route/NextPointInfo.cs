// Java side of jp.garbevia.mapfan.smartdk.android.route.NextPointInfo (the route SDK's Java class, bound by 001;
// reached through the JNI stand-in, see Android.Runtime.JNIEnv): the guide point after the one being approached, the
// distance between the two (m) and its kind (a via point or the goal).
using ContinuityKind = JP.Garbevia.Mapfan.Smartdk.Android.Route.NextPointInfo.ContinuityKind;

namespace jp.garbevia.mapfan.smartdk.android.route
{
	public class NextPointInfo
	{
		readonly int index;
		readonly double distance;
		readonly ContinuityKind kind;

		public NextPointInfo(int index, double distance, ContinuityKind kind)
		{
			this.index = index;
			this.distance = distance;
			this.kind = kind;
		}

		public int getIndex()
		{
			return index;
		}

		public double getDistance()
		{
			return distance;
		}

		public ContinuityKind getKind()
		{
			return kind;
		}
	}
}

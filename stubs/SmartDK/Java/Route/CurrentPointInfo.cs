// Java side of jp.garbevia.mapfan.smartdk.android.route.CurrentPointInfo (the route SDK's Java class, bound by 001;
// reached through the JNI stand-in, see Android.Runtime.JNIEnv): the guide point being approached and the distance to
// it (m).
namespace jp.garbevia.mapfan.smartdk.android.route
{
	public class CurrentPointInfo
	{
		readonly int index;
		readonly double distance;

		public CurrentPointInfo(int index, double distance)
		{
			this.index = index;
			this.distance = distance;
		}

		public int getIndex()
		{
			return index;
		}

		public double getDistance()
		{
			return distance;
		}
	}
}

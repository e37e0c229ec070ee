// Java side of jp.garbevia.mapfan.smartdk.android.route.DestinationInfo (the route SDK's Java class, bound by 001;
// reached through the JNI stand-in, see Android.Runtime.JNIEnv): the distance (m) and time (s) left to the goal.
namespace jp.garbevia.mapfan.smartdk.android.route
{
	public class DestinationInfo
	{
		readonly double distance;
		readonly double time;

		public DestinationInfo(double distance, double time)
		{
			this.distance = distance;
			this.time = time;
		}

		public double getDestDistance()
		{
			return distance;
		}

		public double getDestTime()
		{
			return time;
		}
	}
}

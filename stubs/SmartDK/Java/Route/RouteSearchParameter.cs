// Java side of jp.garbevia.mapfan.smartdk.android.route.RouteSearchParameter (the map SDK's Java class, bound by 001;
// reached through the JNI stand-in, see Android.Runtime.JNIEnv): a route search's condition. Its setters keep (and
// answer that they took the value) and its getters read back, as the JNI stand-in does for a Java side's undeclared
// setters and getters.
namespace jp.garbevia.mapfan.smartdk.android.route
{
	public class RouteSearchParameter
	{
	}
}

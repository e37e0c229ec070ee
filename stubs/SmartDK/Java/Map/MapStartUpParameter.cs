// Java side of jp.garbevia.mapfan.smartdk.android.map.MapStartUpParameter (the map SDK's Java class, bound by 001;
// reached through the JNI stand-in, see Android.Runtime.JNIEnv): the map's start-up settings (centre, scale, angles,
// style, online map, logo, label zoom). Its setters keep and its getters read back, as the JNI stand-in does for a
// Java side's undeclared setters and getters; the map fragment starts from them.
namespace jp.garbevia.mapfan.smartdk.android.map
{
	public class MapStartUpParameter
	{
	}
}

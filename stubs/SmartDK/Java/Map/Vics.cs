// Java side of jp.garbevia.mapfan.smartdk.android.map.Vics (the map SDK's Java class, bound by 001; reached through the
// JNI stand-in, see Android.Runtime.JNIEnv): the map's VICS traffic layer settings (on or off, which lines and icons,
// the scale range). Its setters keep and its getters read back, as the JNI stand-in does for a Java side's
// undeclared setters and getters; the stand-in has no traffic information to show.
namespace jp.garbevia.mapfan.smartdk.android.map
{
	public class Vics
	{
	}
}

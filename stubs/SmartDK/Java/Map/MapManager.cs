// Java side of jp.garbevia.mapfan.smartdk.android.map.MapManager (the map SDK's Java class, bound by 001; reached
// through the JNI stand-in, see Android.Runtime.JNIEnv): the map's resource (the online map's style and icons). The
// stand-in has no server to fetch it from and nothing to draw with it: a download succeeds and the version check finds
// no update, answered to the resource listener within the call.
using JP.Garbevia.Mapfan.Smartdk.Android.Map;

namespace jp.garbevia.mapfan.smartdk.android.map
{
	public class MapManager
	{
		IOnMapResourceListener listener;

		public void setMapResourceListener(IOnMapResourceListener listener)
		{
			this.listener = listener;
		}

		public void downloadResource()
		{
			if (listener != null)
				listener.OnCompleteMapResourceDownload(OnMapResourceListenerMapResourceDownloadResult.Success);
		}

		public void checkResourceVersion()
		{
			if (listener != null)
				listener.OnCompleteCheckResourceVersion(OnMapResourceListenerCheckResourceVersionResult.SuccessNoUpdate);
		}
	}
}

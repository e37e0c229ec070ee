// Java side of jp.garbevia.mapfan.smartdk.android.utility.OrbisManager (the map SDK's Java class, bound by 001; reached
// through the JNI stand-in, see Android.Runtime.JNIEnv): the speed camera (Orbis) data. The stand-in has no server to
// download it from and no data file: a download fails (FAILED_DOWNLOAD) and a load finds no file (FAILED_FILE_NOT_EXIST,
// no Orbis), answered to the Orbis listener within the call.
using JP.Garbevia.Mapfan.Smartdk.Android.Utility;

namespace jp.garbevia.mapfan.smartdk.android.utility
{
	public class OrbisManager
	{
		IOnOrbisListener listener;

		public void setOrbisListener(IOnOrbisListener listener)
		{
			this.listener = listener;
		}

		public void removeOrbisListener()
		{
			listener = null;
		}

		public void downloadOrbisFile()
		{
			if (listener != null)
				listener.OnCompleteOrbisFileDownload(OnOrbisListenerOrbisFileDownloadResult.FailedDownload);
		}

		public void loadOrbis()
		{
			if (listener != null)
				listener.OnCompleteOrbisLoad(OnOrbisListenerOrbisLoadResult.FailedFileNotExist, null);
		}
	}
}

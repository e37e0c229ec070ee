// Java side of jp.garbevia.mapfan.smartdk.android.search.StationSearcher (the search SDK's Java class, bound by 001;
// reached through the JNI stand-in, see Android.Runtime.JNIEnv): searches stations. What it has of its base class
// (conditions, listener, search) is the Searcher stand-in, the C# side of the same object. No search engine here (see
// Searcher): the existence check tells the listener there is no hit.
using Android.Runtime;

namespace jp.garbevia.mapfan.smartdk.android.search
{
	public class StationSearcher
	{
		public int checkSearchResultExistence()
		{
			var searcher = Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Search.StationSearcher>(JNIEnv.ToLocalJniHandle(this), JniHandleOwnership.TransferLocalRef);
			searcher.Answer(listener => listener.CompleteSearchResultExistence(false, 0));
			return 0;
		}
	}
}

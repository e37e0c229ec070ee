// Stand-in for Android.Runtime.ResourceIdManager (Xamarin.Android): fills in the app's Resource ids at start.
namespace Android.Runtime
{
	public static class ResourceIdManager
	{
		public static void UpdateIdValues()
		{
		}
	}
}

// Stand-in for Android.App.Result (Xamarin.Android): an activity's result code.
namespace Android.App
{
	public enum Result
	{
		Canceled = 0,
		Ok = -1,
	}
}

// Stand-in for Android.App.StartCommandResult (Xamarin.Android): what Service.OnStartCommand answers.
namespace Android.App
{
	public enum StartCommandResult
	{
		StickyCompatibility = 0,
		Sticky = 1,
		NotSticky = 2,
		RedeliverIntent = 3,
	}
}

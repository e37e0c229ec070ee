// Stand-in for Android.App.StartCommandResult (Xamarin.Android): what Service.OnStartCommand answers.
namespace Android.App
{
	public enum StartCommandResult
	{
		Sticky = 1,
	}
}

// Stand-in for Android.OS.IBinder (Xamarin.Android): the interface a bound service hands out.
using Android.Runtime;

namespace Android.OS
{
	[Register("android/os/IBinder", "", "Android.OS.IBinderInvoker")]
	public interface IBinder : IJavaObject
	{
	}
}

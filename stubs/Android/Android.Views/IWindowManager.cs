// Stand-in for Android.Views.IWindowManager (Xamarin.Android): the window service that
// Context.GetSystemService(Context.WindowService) hands out, with its default display.
using Android.Runtime;

namespace Android.Views
{
	[Register("android/view/WindowManager", DoNotGenerateAcw = true)]
	public interface IWindowManager : IJavaObject
	{
		Display DefaultDisplay { get; }
	}

	/// <summary>
	/// The window service answered for Context.WindowService (android.view.WindowManagerImpl on a device).
	/// </summary>
	internal sealed class WindowManagerImpl : Java.Lang.Object, IWindowManager
	{
		readonly Display defaultDisplay = new Display();

		public Display DefaultDisplay {
			get { return defaultDisplay; }
		}
	}
}

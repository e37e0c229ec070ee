/*
 * Shows a toast for shared code, always posting the work to the UI thread.
 */
using Android.App;
using Android.Widget;
using MapFan.DependencyServices;
using MapFan.Droid.DependencyServices;
using Xamarin.Forms;

[assembly: Dependency (typeof (MFToast_Droid))]
namespace MapFan.Droid.DependencyServices
{
	/// <summary>
	/// トースト表示（Android用）
	/// </summary>
	public class MFToast_Droid : MFIToast
	{
		/// <summary>
		/// 表示時間の種別（Toastの表示時間と同じ値）
		/// </summary>
		public enum LengthType
		{
			/// <summary>
			/// These match Android's ToastLength values (Short = 0, Long = 1), which is why the int
			/// duration can be cast straight to ToastLength.
			/// </summary>
			LENGTH_SHORT = 0,
			LENGTH_LONG = 1,
		}

		/// <summary>
		/// トーストを表示する
		/// </summary>
		/// <param name="message">メッセージ</param>
		/// <param name="duration">表示時間の種別</param>
		public void Show (string message, int duration)
		{
			// UIスレッドで表示する
			Activity activity = (Activity)Forms.Context;
			// Toasts must be created on the UI thread, so the caller may be on any thread.
			activity.RunOnUiThread (() => {
				Toast.MakeText (Forms.Context, message, (ToastLength)duration).Show ();
			});
		}
	}
}

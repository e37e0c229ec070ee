/*
 * Gives Android-specific screen helpers for shared code. ConvertDipToPx multiplies by the display
 * density; for example, 16 dip at density 3.0 gives 48.0 px. AlwaysScreen toggles the window's
 * keep-screen-on flag.
 */
using Android.App;
using Android.Views;
using MapFan.DependencyServices;
using MapFan.Droid.DependencyServices.Display;
using Xamarin.Forms;

[assembly: Dependency (typeof (MFDisplay_Droid))]
namespace MapFan.Droid.DependencyServices.Display
{
	/// <summary>
	/// 画面周りの操作（Android用）
	/// </summary>
	public class MFDisplay_Droid : MFIDisplay
	{
		/// <summary>
		/// Dip単位の値をPx単位に変換する
		/// </summary>
		/// <param name="dip">dip値</param>
		/// <returns>px値</returns>
		public double ConvertDipToPx (int dip)
		{
			// 画面密度を掛ける
			return dip * Forms.Context.Resources.DisplayMetrics.Density;
		}

		/// <summary>
		/// 画面の常時点灯のON/OFF
		/// </summary>
		/// <param name="isEnabled">スリープ禁止フラグ</param>
		public void AlwaysScreen (bool isEnabled)
		{
			// ウィンドウのフラグはUIスレッドで変更する
			Activity activity = (Activity)Forms.Context;
			// Runs asynchronously on the UI thread, so the flag may change after this method
			// returns.
			activity.RunOnUiThread (() => {
				if (isEnabled) {
					// The flag keeps the screen awake only while this activity's window is
					// visible.
					activity.Window.AddFlags (WindowManagerFlags.KeepScreenOn);
				} else {
					activity.Window.ClearFlags (WindowManagerFlags.KeepScreenOn);
				}
			});
		}
	}
}

using Android.App;
using LanvaRex.Common;
using MapFan.Common;
using MapFan.Droid.DependencyServices;
using Xamarin.Forms;

[assembly: Dependency (typeof (MFSimpleAlertDialog_Droid))]
namespace MapFan.Droid.DependencyServices
{
	/// <summary>
	/// 汎用アラートダイアログ（Android用）
	/// Each button given a title is shown; a tap runs the event the caller passed for it, then the
	/// dialog closes.
	/// </summary>
	public class MFSimpleAlertDialog_Droid : MFISimpleAlertDialog
	{
		// 表示中のダイアログ
		private AlertDialog alertDialog;

		/// <summary>
		/// ダイアログを表示する
		/// </summary>
		/// <param name="parameter">アラートのパラメータ</param>
		public void Show (MFDialogParameter parameter)
		{
			AlertDialog.Builder builder = new AlertDialog.Builder (Forms.Context);
			builder.SetTitle (parameter.Title);
			builder.SetMessage (parameter.Message);
			// ボタン以外では閉じない
			builder.SetCancelable (false);

			if (!string.IsNullOrEmpty (parameter.PositiveButtonTitle)) {
				builder.SetPositiveButton (parameter.PositiveButtonTitle, (sender, e) => {
					parameter.PositiveEvent?.Invoke ();
				});
			}
			if (!string.IsNullOrEmpty (parameter.NegativeButtonTitle)) {
				builder.SetNegativeButton (parameter.NegativeButtonTitle, (sender, e) => {
					parameter.NegativeEvent?.Invoke ();
				});
			}
			if (!string.IsNullOrEmpty (parameter.ExtraButtonTitle)) {
				builder.SetNeutralButton (parameter.ExtraButtonTitle, (sender, e) => {
					parameter.ExtraEvent?.Invoke ();
				});
			}

			alertDialog = builder.Create ();
			alertDialog.Show ();
		}

		/// <summary>
		/// ダイアログを閉じる
		/// </summary>
		public void Dismiss ()
		{
			if (alertDialog != null) {
				alertDialog.Dismiss ();
				alertDialog = null;
			}
		}
	}
}

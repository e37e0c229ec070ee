/*
 * Wraps an Android Google Analytics tracker: constructing with a tracking ID creates the shared
 * tracker and sets Instance, then screen views and events are sent through it.
 */
using Android.Gms.Analytics;
namespace LibGoogleAnalytics
{
	public class MFAnalytics
	{
		static Tracker tracker;

		public static MFAnalytics Instance { get; private set; }
		public MFAnalytics (string trackingId)
		{
			// 取得トラッカーを生成
			tracker = GoogleAnalytics.GetInstance(Xamarin.Forms.Forms.Context).NewTracker(trackingId);

			Instance = this;
		}

		/// <summary>
		/// The screen name is set on the tracker before sending, so this screen view hit carries
		/// it.
		/// </summary>
		public void TrackingView(string viewName)
		{
			// 画面名を設定
			tracker?.SetScreenName (viewName);

			// スクリーンビューヒット送信
			tracker?.Send(new HitBuilders.ScreenViewBuilder().Build());
		}

		public void TrackingEvent(string category, string action, string label, int value = 0)
		{

			// イベントヒットを送信
			tracker?.Send(new HitBuilders.EventBuilder(category, action)
										  .SetLabel(label)
					                      .SetValue(value)
										  .Build());
		}
	}
}

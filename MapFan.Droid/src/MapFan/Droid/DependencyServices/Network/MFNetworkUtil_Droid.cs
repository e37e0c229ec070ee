/*
 * Reports network connectivity and its changes. IsConnected and Type query ConnectivityManager's
 * active network each time they are read. The class is also a broadcast receiver for
 * connectivity-change intents: OnReceive reads the current state and ignores it if it equals the
 * last state raised. Otherwise it stores the new state and raises OnChangedNetwork. Both Type and
 * OnReceive share ConvertConnectivityTypeFromNative for the type mapping.
 */
using System;
using Android.App;
using Android.Content;
using Android.Net;
using LanvaRex.Common.Message.Parameter;
using MapFan.DependencyServices;
using LanvaRex.DependencyServices.Network;
using Xamarin.Forms;

[assembly: Dependency (typeof (MapFan.Droid.DependencyServices.Network.MFNetworkUtil_Droid))]
namespace MapFan.Droid.DependencyServices.Network
{
	/// <summary>
	/// Subscribes this receiver to connectivity-change broadcasts, which is what drives OnReceive.
	/// </summary>
	[IntentFilter (new[] { ConnectivityManager.ConnectivityAction })]
	public class MFNetworkUtil_Droid : BroadcastReceiver, MFINetworkUtil
	{
		// The last state raised, or null before the first broadcast, so the first broadcast always
		// counts as a change.
		private MFChangedNetworkParameter latestChangedArgs;

		/// <summary>
		/// 通信接続状況取得
		/// </summary>
		public bool IsConnected {
			get {
				ConnectivityManager connectivityManager = (ConnectivityManager)Forms.Context.GetSystemService (Android.Content.Context.ConnectivityService);
				NetworkInfo activeNetworkInfo = connectivityManager.ActiveNetworkInfo;

				// Connected only when an active network exists and reports itself connected; no
				// active network gives false.
				return activeNetworkInfo != null && activeNetworkInfo.IsConnected;
			}
		}

		/// <summary>
		/// 現在接続しているネットワーク種別の取得
		/// </summary>
		public MFConnectivityType Type {
			get {
				ConnectivityManager connectivityManager = (ConnectivityManager)Forms.Context.GetSystemService (Android.Content.Context.ConnectivityService);
				NetworkInfo activeNetworkInfo = connectivityManager.ActiveNetworkInfo;
				if (activeNetworkInfo != null) {
					return ConvertConnectivityTypeFromNative (activeNetworkInfo.Type);
				}

				// No active network reports Other, the same value used for unmapped network
				// types.
				return MFConnectivityType.Other;
			}
		}

		/// <summary>
		/// ネットワーク接続状態変更時のイベント
		/// </summary>
		public event OnChangedEventHandler OnChangedNetwork;

		public override void OnReceive (Context context, Intent intent)
		{
			ConnectivityManager connectivityManager = (ConnectivityManager)Forms.Context.GetSystemService (Android.Content.Context.ConnectivityService);
			NetworkInfo activeNetworkInfo = connectivityManager.ActiveNetworkInfo;
			MFChangedNetworkParameter changedNetworkParameter = new MFChangedNetworkParameter ();

			// A network that exists but is not yet connected is reported like no network:
			// IsConnected false and type Other.
			if (activeNetworkInfo != null && activeNetworkInfo.IsConnected) {
				// 接続済みの場合
				changedNetworkParameter.IsConnected = activeNetworkInfo.IsConnected;
				changedNetworkParameter.Type = ConvertConnectivityTypeFromNative (activeNetworkInfo.Type);
			} else {
				// 未接続の場合
				changedNetworkParameter.IsConnected = false;
				changedNetworkParameter.Type = MFConnectivityType.Other;
			}

			// Drops repeats. For example, two broadcasts that both read connected Wifi raise only
			// once, while Wifi followed by Mobile raises twice.
			if (latestChangedArgs != null && latestChangedArgs.IsConnected == changedNetworkParameter.IsConnected && latestChangedArgs.Type == changedNetworkParameter.Type) {
				return;
			}

			latestChangedArgs = changedNetworkParameter;

			// The state is recorded even with no subscribers. A handler attached later therefore
			// misses an unchanged state until a different one arrives.
			if (OnChangedNetwork != null) {
				OnChangedNetwork (this, changedNetworkParameter);
			}
		}

		/// <summary>
		/// ネットワーク接続状態列挙値を変換
		/// </summary>
		/// <returns>The mf network type.</returns>
		/// <param name="type">Type.</param>
		private MFConnectivityType ConvertConnectivityTypeFromNative (ConnectivityType type)
		{
			// Only Wifi and Mobile get their own values.
			switch (type) {
			case ConnectivityType.Wifi:
				// 無線LAN
				return MFConnectivityType.Wifi;
				
			case ConnectivityType.Mobile:
				// モバイル通信系
				return MFConnectivityType.Mobile;
				
			// Any other network type, such as ethernet or bluetooth, is reported as Other.
			default:
				return MFConnectivityType.Other;
			}
		}
	}
}

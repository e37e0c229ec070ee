// Stand-in for Xamarin.InAppBilling.InAppBillingServiceConnection (Xamarin.InAppBilling component): the
// connection to the store's billing service. Connecting always succeeds here and hands out a stand-in
// BillingHandler, which answers unpaid: nothing owned, no purchase goes through.
using System;
using Android.App;

namespace Xamarin.InAppBilling
{
	public class InAppBillingServiceConnection
	{
		public event Action OnConnected;

		public event Action OnDisconnected;

		public event Action<InAppBillingErrorType, string> OnInAppBillingError;

		public InAppBillingHandler BillingHandler { get; private set; }

		public InAppBillingServiceConnection(Activity activity, string publicKey)
		{
		}

		public void Connect()
		{
			BillingHandler = BillingHandler ?? new InAppBillingHandler();
			OnConnected?.Invoke();
		}
	}
}

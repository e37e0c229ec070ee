// Stand-in for Android.Gms.Common.Apis.GoogleApiClient (Google Play services): the client of Google's APIs.
// There are no Play services here: the client never connects and calls back nothing.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.Gms.Common.Apis
{
	[Register("com/google/android/gms/common/api/GoogleApiClient", DoNotGenerateAcw = true)]
	public abstract class GoogleApiClient : Java.Lang.Object
	{
		protected GoogleApiClient()
		{
		}

		public virtual bool IsConnected {
			get { return false; }
		}

		public virtual void Connect()
		{
		}

		public virtual void Disconnect()
		{
		}

		[Register("com/google/android/gms/common/api/GoogleApiClient$ConnectionCallbacks", "", "Android.Gms.Common.Apis.GoogleApiClient/IConnectionCallbacksInvoker")]
		public interface IConnectionCallbacks : IJavaObject
		{
			void OnConnected(Bundle connectionHint);
			void OnConnectionSuspended(int cause);
		}

		[Register("com/google/android/gms/common/api/GoogleApiClient$OnConnectionFailedListener", "", "Android.Gms.Common.Apis.GoogleApiClient/IOnConnectionFailedListenerInvoker")]
		public interface IOnConnectionFailedListener : IJavaObject
		{
			void OnConnectionFailed(ConnectionResult result);
		}

		[Register("com/google/android/gms/common/api/GoogleApiClient$Builder", DoNotGenerateAcw = true)]
		public sealed class Builder : Java.Lang.Object
		{
			public Builder(Context context, IConnectionCallbacks connectedListener, IOnConnectionFailedListener connectionFailedListener)
			{
			}

			public Builder AddApi(Api api)
			{
				return this;
			}

			/// <summary>
			/// Builds a client even if AddApi was never called; Play services' Build throws when no
			/// API was added.
			/// </summary>
			public GoogleApiClient Build()
			{
				return new Client();
			}
		}

		sealed class Client : GoogleApiClient
		{
		}
	}
}

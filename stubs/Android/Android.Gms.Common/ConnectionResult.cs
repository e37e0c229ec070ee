// Stand-in for Android.Gms.Common.ConnectionResult (Google Play services): the outcome of connecting to Play services.
using System;
using Android.Runtime;

namespace Android.Gms.Common
{
	[Register("com/google/android/gms/common/ConnectionResult", DoNotGenerateAcw = true)]
	public sealed class ConnectionResult : Java.Lang.Object
	{
		public const int Success = 0;
		public const int NetworkError = 7;

		public ConnectionResult(int statusCode)
		{
			ErrorCode = statusCode;
		}

		public int ErrorCode { get; }
	}
}

// Stand-in for Android.Gms.Common.ConnectionResult (Google Play services): the outcome of connecting to Play services.
using System;
using Android.Runtime;

namespace Android.Gms.Common
{
	[Register("com/google/android/gms/common/ConnectionResult", DoNotGenerateAcw = true)]
	public sealed class ConnectionResult : Java.Lang.Object
	{
		public const int Success = 0;
		public const int ServiceMissing = 1;
		public const int ServiceVersionUpdateRequired = 2;
		public const int ServiceDisabled = 3;
		public const int SignInRequired = 4;
		public const int InvalidAccount = 5;
		public const int ResolutionRequired = 6;
		public const int NetworkError = 7;
		public const int InternalError = 8;
		public const int ServiceInvalid = 9;
		public const int DeveloperError = 10;
		public const int LicenseCheckFailed = 11;
		public const int Canceled = 13;
		public const int Timeout = 14;
		public const int Interrupted = 15;
		public const int ApiUnavailable = 16;

		public ConnectionResult(int statusCode)
		{
			ErrorCode = statusCode;
		}

		public int ErrorCode { get; }

		public bool IsSuccess {
			get { return ErrorCode == Success; }
		}

		public bool HasResolution {
			get { return false; }
		}
	}
}

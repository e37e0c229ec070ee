// Stand-in for Android.Gms.Common.Apis.Api (Google Play services): names one of Google's APIs for GoogleApiClient.
using System;
using Android.Runtime;

namespace Android.Gms.Common.Apis
{
	[Register("com/google/android/gms/common/api/Api", DoNotGenerateAcw = true)]
	public sealed class Api : Java.Lang.Object
	{
	}
}

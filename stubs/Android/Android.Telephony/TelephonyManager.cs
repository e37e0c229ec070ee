// Stand-in for Android.Telephony.TelephonyManager (Xamarin.Android): the telephony service. This machine has no
// phone, so Context.GetSystemService gives none.
using System;
using Android.Runtime;

namespace Android.Telephony
{
	[Register("android/telephony/TelephonyManager", DoNotGenerateAcw = true)]
	public class TelephonyManager : Java.Lang.Object
	{
		public virtual CallState CallState {
			get { return CallState.Idle; }
		}
	}
}

// Stand-in for Android.Telephony.CallState (Xamarin.Android): the TelephonyManager.CALL_STATE_* values.
using System;

namespace Android.Telephony
{
	public enum CallState
	{
		Idle = 0,
		Ringing = 1,
		Offhook = 2,
	}
}

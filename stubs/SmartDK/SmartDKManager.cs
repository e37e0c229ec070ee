// Stand-in for JP.Garbevia.Mapfan.Smartdk.Android.SmartDKManager (the SDK's Java class, not bound by 001): the SDK's
// shared manager.
using System;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android
{
	[Register("jp/garbevia/mapfan/smartdk/android/SmartDKManager", DoNotGenerateAcw = true)]
	public sealed class SmartDKManager : Java.Lang.Object
	{
		static readonly SmartDKManager shared = new SmartDKManager();

		SmartDKManager()
		{
		}

		public static SmartDKManager Shared {
			get { return shared; }
		}
	}
}

// Stand-in for JP.Garbevia.Mapfan.Smartdk.Android.SmartDKManager (the SDK's Java class, not bound by 001): the SDK's
// manager, holding its data folders, download settings and map start-up parameter. It keeps what it is given; the SDK
// works with the manager made last (a map fragment starts from its start-up parameter).
using System;
using Android.Content;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android
{
	[Register("jp/garbevia/mapfan/smartdk/android/SmartDKManager", DoNotGenerateAcw = true)]
	public class SmartDKManager : Java.Lang.Object
	{
		internal static SmartDKManager Current { get; private set; }

		public SmartDKManager(Context context)
		{
			Current = this;
		}

		protected SmartDKManager(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public virtual string MapFolder { get; set; }

		public virtual string RouteFolder { get; set; }

		public virtual string SearchFolder { get; set; }

		public virtual string DownloadUrl { get; set; }

		public virtual string SmartdkId { get; set; }

		public virtual JP.Garbevia.Mapfan.Smartdk.Android.Map.MapStartUpParameter MapStartUpParameter { get; set; }
	}
}

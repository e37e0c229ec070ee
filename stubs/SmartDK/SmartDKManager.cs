// Stand-in for JP.Garbevia.Mapfan.Smartdk.Android.SmartDKManager (the SDK's Java class, not bound by 001): the SDK's
// manager, holding its data folders, download settings and map start-up parameter. It keeps what it is given.
using System;
using Android.Content;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android
{
	[Register("jp/garbevia/mapfan/smartdk/android/SmartDKManager", DoNotGenerateAcw = true)]
	public class SmartDKManager : Java.Lang.Object
	{
		public SmartDKManager(Context context)
		{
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

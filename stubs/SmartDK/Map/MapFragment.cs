// Stand-in for JP.Garbevia.Mapfan.Smartdk.Android.Map.MapFragment (the map SDK's Java fragment, not bound by 001): the
// map view of the SDK. Nothing is drawn; the fragment keeps its own settings.
using System;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Map
{
	[Register("jp/garbevia/mapfan/smartdk/android/map/MapFragment", DoNotGenerateAcw = true)]
	public class MapFragment : Java.Lang.Object
	{
		public MapFragment()
		{
		}

		protected MapFragment(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		// The map styles (a Java enum): one object per style.
		[Register("jp/garbevia/mapfan/smartdk/android/map/MapFragment$MapStyle", DoNotGenerateAcw = true)]
		public sealed class MapStyle : Java.Lang.Enum
		{
			readonly string name;

			MapStyle(string name)
				: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				this.name = name;
			}

			public override string ToString()
			{
				return name;
			}
		}
	}
}

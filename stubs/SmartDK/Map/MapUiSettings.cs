// Stand-in for JP.Garbevia.Mapfan.Smartdk.Android.Map.MapUiSettings (the map SDK's Java class, not bound by 001): the
// map's gestures and on-screen parts (compass, scaler, copyright, center mark). Nothing is drawn; it keeps its
// settings.
using System;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Map
{
	[Register("jp/garbevia/mapfan/smartdk/android/map/MapUiSettings", DoNotGenerateAcw = true)]
	public class MapUiSettings : Java.Lang.Object
	{
		public MapUiSettings()
		{
		}

		public virtual bool ScrollGesturesEnabled { get; set; }
		public virtual bool RotateGesturesEnabled { get; set; }
		public virtual bool ZoomGesturesEnabled { get; set; }
		public virtual bool DoubleTapScrollGesturesEnabled { get; set; }
		public virtual bool CenterMarkEnabled { get; set; }
		public virtual bool CompassEnabled { get; set; }
		public virtual bool CopyRightEnabled { get; set; }
		public virtual bool ScalerEnabled { get; set; }
		public virtual global::Android.Graphics.Point CompassOffSet { get; set; } = new global::Android.Graphics.Point(0, 0);
		public virtual global::Android.Graphics.Point CopyRightOffSet { get; set; } = new global::Android.Graphics.Point(0, 0);
		public virtual global::Android.Graphics.Point ScalerOffSet { get; set; } = new global::Android.Graphics.Point(0, 0);
	}
}

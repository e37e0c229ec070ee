// Stand-in for JP.Garbevia.Mapfan.Smartdk.Android.Map.MapFragment (the map SDK's Java fragment, not bound by 001): the
// map view of the SDK with its layers and settings. The map engine and its data aren't here: nothing is drawn, lookups
// in the map data find nothing, and screen and map coordinates don't convert (null). The fragment starts from the SDK
// manager's map start-up parameter (centre, scale, angles, style, online map) and keeps the view settings it is given;
// it reports to its map listener that the view is up (OnActivateView) and, as the engine does, a changed scale or
// centre, and calls no other listener.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Map
{
	[Register("jp/garbevia/mapfan/smartdk/android/map/MapFragment", DoNotGenerateAcw = true)]
	public class MapFragment : global::Android.App.Fragment
	{
		// The map styles (a Java enum): one object per style.
		[Register("jp/garbevia/mapfan/smartdk/android/map/MapFragment$MapStyle", DoNotGenerateAcw = true)]
		public sealed class MapStyle : Java.Lang.Enum
		{
			public static readonly MapStyle MapStyleStandard = new MapStyle("MAP_STYLE_STANDARD");
			public static readonly MapStyle MapStyleStandardSimple = new MapStyle("MAP_STYLE_STANDARD_SIMPLE");
			public static readonly MapStyle MapStyleMidnight = new MapStyle("MAP_STYLE_MIDNIGHT");
			public static readonly MapStyle MapStyleMidnightSimple = new MapStyle("MAP_STYLE_MIDNIGHT_SIMPLE");
			public static readonly MapStyle MapStyleNaviStandard = new MapStyle("MAP_STYLE_NAVI_STANDARD");
			public static readonly MapStyle MapStyleNaviMidnight = new MapStyle("MAP_STYLE_NAVI_MIDNIGHT");
			public static readonly MapStyle MapStyleGraymap = new MapStyle("MAP_STYLE_GRAYMAP");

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

		MapStyle mapStyle = MapStyle.MapStyleStandard;
		readonly GeometryCollection geometryCollection = new GeometryCollection();
		readonly RouteCollection routeCollection = new RouteCollection();
		readonly MapParams mapParams = new MapParams();
		readonly Cache cache = new Cache();
		readonly MapUiSettings mapUiSettings = new MapUiSettings();
		readonly Vics vics = Java.Lang.Object.GetObject<Vics>(JNIEnv.StartCreateInstance("jp/garbevia/mapfan/smartdk/android/map/Vics", "()V"), JniHandleOwnership.TransferLocalRef);

		public MapFragment()
		{
			var parameter = SmartDKManager.Current == null ? null : SmartDKManager.Current.MapStartUpParameter;
			if (parameter != null)
			{
				MapAngle = parameter.MapAngle;
				CameraAngle = parameter.CameraAngle;
				scaleLevel = parameter.MapScaleLevel;
				centerPosition = parameter.CenterPosition ?? centerPosition;
				mapStyle = parameter.MapStyle ?? mapStyle;
				UseOnlineMap = parameter.UseOnlineMap;
			}
		}

		protected MapFragment(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public virtual GeometryCollection GeometryCollection { get { return geometryCollection; } }
		public virtual RouteCollection RouteCollection { get { return routeCollection; } }
		public virtual MapParams MapParams { get { return mapParams; } }
		public virtual Cache Cache { get { return cache; } }
		public virtual MapUiSettings MapUiSettings { get { return mapUiSettings; } }
		public virtual Vics Vics { get { return vics; } }

		public virtual int MapAngle { get; private set; }
		public virtual int CameraAngle { get; private set; }
		double scaleLevel;
		Location centerPosition = new Location(0, 0);
		IOnMapListener mapListener;

		public virtual double MapScaleLevel {
			get { return scaleLevel; }
			set {
				scaleLevel = value;
				if (mapListener != null)
					mapListener.OnChangedMapScaleLevel(value);
			}
		}
		public virtual Location CenterPosition { get { return centerPosition; } }
		public virtual global::Android.Graphics.Point CenterOffset { get; private set; } = new global::Android.Graphics.Point(0, 0);
		public virtual bool AnnotationCollision { get; set; }
		public virtual bool UseOnlineMap { get; set; }
		public virtual bool OrbisVisible { get; set; }
		public virtual int LabelFontType { get; set; }

		public virtual MapStyle GetMapStyle()
		{
			return mapStyle;
		}

		public virtual void SetMapStyle(MapStyle style)
		{
			mapStyle = style;
		}

		public virtual void SetMapAngle(int angle, bool animated)
		{
			MapAngle = angle;
		}

		public virtual void SetCameraAngle(int angle, bool animated)
		{
			CameraAngle = angle;
		}

		public virtual void SetMapScaleLevel(int scaleLevel, bool animated)
		{
			MapScaleLevel = scaleLevel;
		}

		public virtual void SetCenterPosition(Location location, bool animated)
		{
			centerPosition = location;
			if (mapListener != null)
				mapListener.OnChangedMapCenter(location);
		}

		public virtual void SetCenterOffset(global::Android.Graphics.Point offset, bool center, bool animated)
		{
			CenterOffset = offset;
		}

		public virtual void SetScaleByRect(Location upperLeft, Location lowerRight, bool animated)
		{
		}

		public virtual void ZoomIn(bool animated)
		{
		}

		public virtual void ZoomOut(bool animated)
		{
		}

		public virtual void Refresh()
		{
		}

		bool activated;

		// On a device the engine reports its view up once, on the main thread, a while after the fragment's view is
		// created, never within the call that sets the listener (its caller goes on to subscribe to what the listener
		// forwards). Here it is posted to the main thread once, half a second after the first listener is set.
		public virtual void SetMapListener(IOnMapListener listener)
		{
			mapListener = listener;
			if (listener == null || activated)
				return;
			activated = true;
			new global::Android.OS.Handler(global::Android.OS.Looper.MainLooper).PostDelayed(listener.OnActivateView, 500);
		}

		public virtual void SetGestureListener(IOnGestureListener listener)
		{
		}

		public virtual void SetGeometryListener(IOnGeometryListener listener)
		{
		}

		public virtual void SetVicsListener(IOnVicsListener listener)
		{
		}

		public virtual string[] GetAddressName(Location location)
		{
			return null;
		}

		public virtual Annotation[] GetAnnotationName(Location location, double range, int type, bool display)
		{
			return null;
		}

		public virtual Annotation[] GetAnnotationNameMultipleTypes(Location location, double range, IList<Java.Lang.Integer> types, bool display)
		{
			return null;
		}

		public virtual IList<Location> GetShapeOfBuilding(Location location)
		{
			return null;
		}

		public virtual bool GetHitGeometry(Location location, double range, bool includingImage)
		{
			return false;
		}

		public virtual bool GetHitGeometryPX(Location location, int range, bool includingImage)
		{
			return false;
		}

		public virtual bool GetHitGeometryArea(IList<Location> polygon, bool includingImage)
		{
			return false;
		}

		public virtual bool ExistsCityMap(Location location)
		{
			return false;
		}

		public virtual bool IsDividedAreaMap(Location location)
		{
			return false;
		}

		public virtual Location GetScreenToLocation(global::Android.Graphics.Point point)
		{
			return null;
		}

		public virtual global::Android.Graphics.Point GetLocationToScreen(Location location)
		{
			return null;
		}
	}
}

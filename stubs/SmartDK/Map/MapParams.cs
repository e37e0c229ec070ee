// Stand-in for JP.Garbevia.Mapfan.Smartdk.Android.Map.MapParams (the map SDK's Java class, not bound by 001): the
// drawing settings of the map data (annotations, roads, railways, backgrounds). Nothing is drawn; the settings have
// no effect.
using System;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Map
{
	[Register("jp/garbevia/mapfan/smartdk/android/map/MapParams", DoNotGenerateAcw = true)]
	public class MapParams : Java.Lang.Object
	{
		public MapParams()
		{
		}

		public virtual void SetAnnotationColor(string symbolId, int color) { }
		public virtual void SetAnnotationFont(string symbolId, string fontPath) { }
		public virtual void SetAnnotationSize(string symbolId, int size) { }
		public virtual void SetAnnotationZoom(float zoomRate) { }
		public virtual void SetBackgroundColor(string symbolId, int color) { }
		public virtual void SetBackgroundWidth(string symbolId, float width) { }
		public virtual void SetEnabledAnnotation(bool enabled) { }
		public virtual void SetEnabledAnnotation(string symbolId, bool enabled) { }
		public virtual void SetEnabledBackground(string symbolId, bool enabled) { }
		public virtual void SetEnabledLogoMark(bool enabled) { }
		public virtual void SetEnabledLogoMark(string symbolId, bool enabled) { }
		public virtual void SetEnabledRailway(bool enabled) { }
		public virtual void SetEnabledRailway(string symbolId, bool enabled) { }
		public virtual void SetEnabledRoad(bool enabled) { }
		public virtual void SetEnabledRoad(string symbolId, bool enabled) { }
		public virtual void SetRailwayColor(string symbolId, int color) { }
		public virtual void SetRailwayWidth(string symbolId, float width) { }
		public virtual void SetRoadColor(string symbolId, int color) { }
		public virtual void SetRoadWidth(string symbolId, float width) { }
		public virtual void SetTypeAnnotation(int type) { }
		public virtual void SetTypeAnnotation(string symbolId, int type) { }
		public virtual void SetNoMapColor(int color) { }
	}
}

// Stand-in for JP.Garbevia.Mapfan.Smartdk.Android.Map.Geometry (the map SDK's Java class, not bound by 001): the base
// of the shapes drawn on the map (Point, Polyline, Polygon, Poi, Circle). Nothing is drawn; a geometry keeps its own
// settings.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Map
{
	[Register("jp/garbevia/mapfan/smartdk/android/map/Geometry", DoNotGenerateAcw = true)]
	public abstract class Geometry : Java.Lang.Object
	{
		// Where an image sits relative to its position.
		public const int ImageoffsetCenter = 0;
		public const int ImageoffsetTop = 1;
		public const int ImageoffsetBottom = 2;
		public const int ImageoffsetLeft = 3;
		public const int ImageoffsetRight = 4;
		public const int ImageoffsetLeftTop = 5;
		public const int ImageoffsetLeftBottom = 6;
		public const int ImageoffsetRightTop = 7;
		public const int ImageoffsetRightBottom = 8;

		readonly List<Location> positions = new List<Location>();
		readonly GeoPopUpParams geoPopUpParams = new GeoPopUpParams();

		protected Geometry(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public virtual Java.Lang.Object Tag { get; set; }
		public virtual bool Visible { get; set; } = true;
		public virtual int ScaleLevelMask { get; set; }
		public virtual string Title { get; set; }
		public virtual int LabelColor { get; set; }
		public virtual bool LabelEnabledEdge { get; set; }
		public virtual int LabelOffsetType { get; set; }
		public virtual int LabelTextColor { get; set; }
		public virtual int LabelTextGravity { get; set; }
		public virtual int LabelTextSize { get; set; }
		public virtual bool LabelVisible { get; set; }

		public virtual GeoPopUpParams GeoPopUpParams {
			get { return geoPopUpParams; }
		}

		public virtual IList<Location> Positions {
			get { return positions; }
		}

		public virtual void SetPosition(Location location)
		{
			positions.Clear();
			if (location != null)
				positions.Add(location);
		}

		public virtual void SetPopupStatus(bool show)
		{
		}
	}
}

// Stand-in for JP.Garbevia.Mapfan.Smartdk.Android.Map.Marker (the map SDK's Java class, not bound by 001): a marker
// on the map at one or more positions. Nothing is drawn; it keeps its own settings.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Map
{
	[Register("jp/garbevia/mapfan/smartdk/android/map/Marker", DoNotGenerateAcw = true)]
	public class Marker : Geometry
	{
		public Marker()
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
		}

		protected Marker(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public virtual int DotColor { get; set; }
		public virtual string Image { get; set; }
		public virtual int ImageID { get; set; }
		public virtual int ImageOffset { get; set; }
		public virtual int ImageOpacity { get; set; }
		public virtual int ImageRotate { get; set; }
		public virtual int Size { get; set; }

		public virtual void SetPositions(IList<Location> locations)
		{
			Positions.Clear();
			AddPositions(locations);
		}

		public virtual void AddPosition(Location location)
		{
			Positions.Add(location);
		}

		public virtual void AddPosition(int index, Location location)
		{
			Positions.Insert(index, location);
		}

		public virtual void AddPositions(IList<Location> locations)
		{
			foreach (var location in locations)
				Positions.Add(location);
		}

		public virtual void AddPositions(int index, IList<Location> locations)
		{
			foreach (var location in locations)
				Positions.Insert(index++, location);
		}
	}
}

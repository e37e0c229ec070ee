// Stand-in for JP.Garbevia.Mapfan.Smartdk.Android.Map.RouteCollection (the map SDK's Java class, not bound by 001): the
// route lines drawn on the map, each itself a RouteCollection, under string keys. Nothing is drawn; the collection
// keeps its members and settings.
using System;
using Android.Runtime;
using JP.Garbevia.Mapfan.Smartdk.Android.Route;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Map
{
	[Register("jp/garbevia/mapfan/smartdk/android/map/RouteCollection", DoNotGenerateAcw = true)]
	public class RouteCollection : Java.Lang.Object
	{
		public enum ZOrder
		{
			BringToFront,
			SendToBack,
			BringForward,
			SendBackward,
		}

		readonly KeyedMembers members = new KeyedMembers();

		public RouteCollection()
		{
		}

		protected RouteCollection(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public virtual bool Visible { get; set; } = true;
		public virtual int ScaleLevelMask { get; set; }
		public virtual int Width { get; set; }
		public virtual bool EnabledEdge { get; set; }

		// Adds the line of a searched route under the key; null when the route or key is missing or the key is taken.
		public virtual RouteCollection AddRouteObject(RouteResult routeResult, string key)
		{
			if (routeResult == null || key == null)
				return null;
			var line = new RouteCollection();
			return members.Add(key, line) ? line : null;
		}

		public virtual bool IsObject(string key)
		{
			return members.Contains(key);
		}

		public virtual bool Remove(string key)
		{
			return members.Remove(key);
		}

		public virtual bool RemoveAll()
		{
			members.Clear();
			return true;
		}

		public virtual bool InvokeZOrder(RouteCollection routeLine, ZOrder zOrder)
		{
			return members.Move(routeLine, (int)zOrder);
		}

		public virtual bool InvokeZOrder(string key, ZOrder zOrder)
		{
			return members.Move(members.Get(key), (int)zOrder);
		}

		public virtual void RouteColor(int roadType, int color)
		{
		}
	}
}

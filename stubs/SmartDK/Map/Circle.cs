// Stand-in for JP.Garbevia.Mapfan.Smartdk.Android.Map.Circle (the map SDK's Java class, not bound by 001): a circle
// on the map. Nothing is drawn; it keeps its own settings.
using System;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Map
{
	[Register("jp/garbevia/mapfan/smartdk/android/map/Circle", DoNotGenerateAcw = true)]
	public class Circle : Geometry
	{
		public Circle()
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
		}

		protected Circle(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public virtual int Radius { get; set; }
		public virtual int FillColor { get; set; }
		public virtual int Style { get; set; }
		public virtual bool EnabledEdge { get; set; }
	}
}

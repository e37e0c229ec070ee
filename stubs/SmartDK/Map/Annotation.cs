// Stand-in for JP.Garbevia.Mapfan.Smartdk.Android.Map.Annotation (the map SDK's Java class, not bound by 001): a
// named place (annotation) of the map data. The map data isn't here, so the map gives none.
using System;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Map
{
	[Register("jp/garbevia/mapfan/smartdk/android/map/Annotation", DoNotGenerateAcw = true)]
	public class Annotation : Java.Lang.Object
	{
		protected Annotation(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public virtual int Id { get; }

		public virtual Location Location { get; }

		public virtual string GetAnnotation()
		{
			return null;
		}
	}
}

// Stand-in for JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingParameter (the route SDK's Java class, not bound by
// 001): the start state handed to Matching.InitMatching.
using System;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Route
{
	[Register("jp/garbevia/mapfan/smartdk/android/route/MatchingParameter", DoNotGenerateAcw = true)]
	public class MatchingParameter : Java.Lang.Object
	{
		public MatchingParameter()
		{
		}

		public virtual double Altitude { get; set; }
		public virtual int Angle { get; set; }
		public virtual bool FixEquipment { get; set; }
		public virtual JP.Garbevia.Mapfan.Smartdk.Android.Map.Location InitialLocation { get; set; }
	}
}

/*
 * Turns the Java route search listener callbacks into .NET events. The implementor is created as a
 * new instance of a registered Java class, so Java code can hold it as a listener. When Java
 * invokes a callback, the matching method reads its handler field and raises it with the stored
 * sender and a new EventArgs holding the callback's arguments. If no handler is set, the callback
 * is dropped. __IsEmpty tells whether none of the four handlers remains attached.
 */
using System;

using Android.Runtime;
using Java.Interop;

using JP.Garbevia.Mapfan.Smartdk.Android.Map;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Route {
	/// <summary>
	/// Holds the near-link check arguments as given, with P0 to P2 in the callback's parameter
	/// order; the properties are read-only.
	/// </summary>
	public class CheckNearLinkResultEventArgs : global::System.EventArgs {
		public CheckNearLinkResultEventArgs (global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.NearLinkResult p0, bool p1, global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.NearLinkResult p0;
		public global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.NearLinkResult P0 {
			get { return p0; }
		}

		bool p1;
		public bool P1 {
			get { return p1; }
		}

		global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p2;
		public global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location P2 {
			get { return p2; }
		}
	}

	/// <summary>
	/// Road-type result arguments, exposed read-only in callback order: result, point road type,
	/// location.
	/// </summary>
	public class NearLinkRoadTypeResultEventArgs : global::System.EventArgs {
		public NearLinkRoadTypeResultEventArgs (global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RoadTypeResult p0, global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.PointRoadType p1, global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RoadTypeResult p0;
		public global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RoadTypeResult P0 {
			get { return p0; }
		}

		global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.PointRoadType p1;
		public global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.PointRoadType P1 {
			get { return p1; }
		}

		global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p2;
		public global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location P2 {
			get { return p2; }
		}
	}

	/// <summary>
	/// Search-complete arguments: the status first, then the route result.
	/// </summary>
	public class RouteSearchCompleteEventArgs : global::System.EventArgs {
		public RouteSearchCompleteEventArgs (global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchStatus p0, global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteResult p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchStatus p0;
		public global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchStatus P0 {
			get { return p0; }
		}

		global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteResult p1;
		public global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteResult P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Keeps the list reference as passed rather than copying its items.
	/// </summary>
	public class SetLocationErrorEventArgs : global::System.EventArgs {
		public SetLocationErrorEventArgs (global::System.Collections.Generic.IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> p0)
		{
			this.p0 = p0;
		}

		global::System.Collections.Generic.IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> p0;
		public global::System.Collections.Generic.IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// The "mono/…" name is the Java class registered for this type, which the constructor
	/// instantiates so Java sees an ordinary listener object.
	/// </summary>
	[global::Android.Runtime.Register ("mono/jp/garbevia/mapfan/smartdk/android/route/RouteSearchListenerImplementor")]
	internal sealed class IRouteSearchListenerImplementor : global::Java.Lang.Object, global::JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListener {

		/// <summary>
		/// Passed as the sender argument to every handler; it is set only after the Java instance
		/// exists.
		/// </summary>
		object sender;

		/// <summary>
		/// StartCreateInstance allocates the Java object and returns a local reference that the
		/// base class takes over through TransferLocalRef. FinishCreateInstance then runs the
		/// no-argument Java constructor once the managed peer is bound to that handle.
		/// </summary>
		public IRouteSearchListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/jp/garbevia/mapfan/smartdk/android/route/RouteSearchListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// Public delegate field, so several subscribers can be combined into it and removed again;
		/// null means nobody listens.
		/// </summary>
		public global::System.EventHandler<CheckNearLinkResultEventArgs> OnCheckNearLinkResultHandler;
		public void OnCheckNearLinkResult (global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.NearLinkResult p0, bool p1, global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p2)
		{
			// Reading the field into a local first means a subscriber removed after the null check
			// cannot make the call hit null.
			var __h = OnCheckNearLinkResultHandler;
			if (__h != null)
				__h (sender, new CheckNearLinkResultEventArgs (p0, p1, p2));
		}

		public global::System.EventHandler<NearLinkRoadTypeResultEventArgs> OnNearLinkRoadTypeResultHandler;
		public void OnNearLinkRoadTypeResult (global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RoadTypeResult p0, global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.PointRoadType p1, global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p2)
		{
			var __h = OnNearLinkRoadTypeResultHandler;
			if (__h != null)
				__h (sender, new NearLinkRoadTypeResultEventArgs (p0, p1, p2));
		}

		public global::System.EventHandler<RouteSearchCompleteEventArgs> OnRouteSearchCompleteHandler;
		public void OnRouteSearchComplete (global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchStatus p0, global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteResult p1)
		{
			var __h = OnRouteSearchCompleteHandler;
			if (__h != null)
				__h (sender, new RouteSearchCompleteEventArgs (p0, p1));
		}

		public global::System.EventHandler<SetLocationErrorEventArgs> OnSetLocationErrorHandler;
		public void OnSetLocationError (global::System.Collections.Generic.IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> p0)
		{
			var __h = OnSetLocationErrorHandler;
			if (__h != null)
				__h (sender, new SetLocationErrorEventArgs (p0));
		}

		/// <summary>
		/// Returns true only when all four handler fields are null, for example after the last
		/// subscriber of each event has been removed.
		/// </summary>
		internal static bool __IsEmpty (IRouteSearchListenerImplementor value)
		{
			return value.OnCheckNearLinkResultHandler == null && value.OnNearLinkRoadTypeResultHandler == null && value.OnRouteSearchCompleteHandler == null && value.OnSetLocationErrorHandler == null;
		}
	}
}

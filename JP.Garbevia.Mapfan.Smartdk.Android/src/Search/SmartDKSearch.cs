/*
 * Turns a Java listener's two callbacks into .NET events. The implementor is a Java-registered
 * object whose callback methods wrap their arguments in event-args objects. They then invoke the
 * matching handler, passing the sender stored at construction. __IsEmpty reports whether neither
 * handler is set.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Search {
	/// <summary>
	/// Holds the two integers from Complete in the same order, as P0 and P1.
	/// </summary>
	public class CompleteEventArgs : EventArgs {
		private int p0;
		private int p1;

		public CompleteEventArgs(int p0, int p1) {
			this.p0 = p0;
			this.p1 = p1;
		}

		public int P0 {
			get { return p0; }
		}

		public int P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Holds the flag and integer from CompleteSearchResultExistence, in P0 and P1.
	/// </summary>
	public class CompleteSearchResultExistenceEventArgs : EventArgs {
		private bool p0;
		private int p1;

		public CompleteSearchResultExistenceEventArgs(bool p0, int p1) {
			this.p0 = p0;
			this.p1 = p1;
		}

		public bool P0 {
			get { return p0; }
		}

		public int P1 {
			get { return p1; }
		}
	}

	[global::Android.Runtime.Register ("mono/jp/garbevia/mapfan/smartdk/android/search/SearchListenerImplementor")]
	internal sealed class ISearchListenerImplementor : global::Java.Lang.Object, global::JP.Garbevia.Mapfan.Smartdk.Android.Search.ISearchListener {
		private object sender;
		/// <summary>
		/// The Java object is fully created before sender is stored; sender becomes the first
		/// argument of every raised event.
		/// </summary>
		public ISearchListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/jp/garbevia/mapfan/smartdk/android/search/SearchListenerImplementor", "()V"),
			global::Android.Runtime.JniHandleOwnership.TransferLocalRef) {

			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public System.EventHandler<CompleteEventArgs> CompleteHandler;

		public void Complete (int p0, int p1)
		{
			// Reading the handler into a local first means a handler removed between the null
			// check and the call cannot cause a null invocation.
			var __h = CompleteHandler;
			if (__h != null)
				__h (sender, new CompleteEventArgs (p0, p1));
		}

		public System.EventHandler<CompleteSearchResultExistenceEventArgs> CompleteSearchResultExistenceHandler;

		public void CompleteSearchResultExistence (bool p0, int p1)
		{
			var __h = CompleteSearchResultExistenceHandler;
			if (__h != null)
				__h (sender, new CompleteSearchResultExistenceEventArgs (p0, p1));
		}

		/// <summary>
		/// True only when both handlers are null; value itself must not be null.
		/// </summary>
		internal static bool __IsEmpty (ISearchListenerImplementor value)
		{
			return value.CompleteHandler == null && value.CompleteSearchResultExistenceHandler == null;
		}
	}
}

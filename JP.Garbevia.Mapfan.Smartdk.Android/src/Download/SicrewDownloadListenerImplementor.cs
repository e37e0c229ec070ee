/*
 * Lets managed code attach C# handlers to SicrewDownloadListener callbacks. A Java-side peer
 * object implements the interface, and when one of its four methods is called it copies the
 * arguments into the matching EventArgs class. It then invokes that callback's handler field,
 * passing the sender given at construction. A callback with no handler attached is ignored, and
 * __IsEmpty reports when none of the four handlers is set.
 */
using System;
using Android.Runtime;
using JP.Garbevia.Mapfan.Smartdk.Android.Download;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Download {
	/// <summary>
	/// Carries the error code and DataInfo of a server data info callback unchanged.
	/// </summary>
	public class CompleteServerDataInfoDownloadEventArgs : EventArgs {
		public CompleteServerDataInfoDownloadEventArgs (SicrewDownloader.ErrorCode p0, DataInfo p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		private SicrewDownloader.ErrorCode p0;
		public SicrewDownloader.ErrorCode P0 {
			get { return p0; }
		}

		private DataInfo p1;
		public DataInfo P1 {
			get { return p1; }
		}
	}

	public class DownloadCompleteEventArgs : EventArgs {
		public DownloadCompleteEventArgs (SicrewDownloader.ErrorCode p0)
		{
			this.p0 = p0;
		}

		private SicrewDownloader.ErrorCode p0;
		public SicrewDownloader.ErrorCode P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Holds the four long values and the status of one progress callback in callback order,
	/// without interpreting the numbers.
	/// </summary>
	public class DownloadProgressEventArgs : EventArgs {
		public DownloadProgressEventArgs (long p0, long p1, long p2, long p3, SicrewDownloader.DownloadExecuteStatus p4)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
			this.p4 = p4;
		}

		private long p0;
		public long P0 {
			get { return p0; }
		}

		private long p1;
		public long P1 {
			get { return p1; }
		}

		private long p2;
		public long P2 {
			get { return p2; }
		}

		private long p3;
		public long P3 {
			get { return p3; }
		}

		private SicrewDownloader.DownloadExecuteStatus p4;
		public SicrewDownloader.DownloadExecuteStatus P4 {
			get { return p4; }
		}
	}

	public class QueryCompleteEventArgs : EventArgs {
		public QueryCompleteEventArgs (SicrewDownloader.QueryResult p0, SicrewDownloader.ErrorCode p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		private SicrewDownloader.QueryResult p0;
		public SicrewDownloader.QueryResult P0 {
			get { return p0; }
		}

		private SicrewDownloader.ErrorCode p1;
		public SicrewDownloader.ErrorCode P1 {
			get { return p1; }
		}
	}

	[global::Android.Runtime.Register ("mono/jp/garbevia/mapfan/smartdk/android/download/SicrewDownloadListenerImplementor")]
	internal sealed class ISicrewDownloadListenerImplementor : Java.Lang.Object, ISicrewDownloadListener {
		object sender;

		/// <summary>
		/// The Java instance is started with the no-argument constructor descriptor and its local
		/// reference is handed to the base class. FinishCreateInstance then runs the Java
		/// constructor, and sender is stored afterwards and passed to every handler, even when it
		/// is null.
		/// </summary>
		public ISicrewDownloadListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/jp/garbevia/mapfan/smartdk/android/download/SicrewDownloadListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// A public delegate field rather than an event, so any code holding the implementor can
		/// replace or clear the handler directly.
		/// </summary>
		public
		System.EventHandler<CompleteServerDataInfoDownloadEventArgs> OnCompleteServerDataInfoDownloadHandler;

		public void OnCompleteServerDataInfoDownload (SicrewDownloader.ErrorCode p0, DataInfo p1)
		{
			// The field is read into a local once, so a handler removed on another thread between
			// the null check and the call cannot cause a NullReferenceException.
			var __h = OnCompleteServerDataInfoDownloadHandler;
			if (__h != null)
				__h (sender, new CompleteServerDataInfoDownloadEventArgs (p0, p1));
		}

		public
		System.EventHandler<DownloadCompleteEventArgs> OnDownloadCompleteHandler;

		public void OnDownloadComplete (SicrewDownloader.ErrorCode p0)
		{
			var __h = OnDownloadCompleteHandler;
			if (__h != null)
				__h (sender, new DownloadCompleteEventArgs (p0));
		}

		public
		System.EventHandler<DownloadProgressEventArgs> OnDownloadProgressHandler;

		public void OnDownloadProgress (long p0, long p1, long p2, long p3, SicrewDownloader.DownloadExecuteStatus p4)
		{
			var __h = OnDownloadProgressHandler;
			if (__h != null)
				__h (sender, new DownloadProgressEventArgs (p0, p1, p2, p3, p4));
		}

		public
		System.EventHandler<QueryCompleteEventArgs> OnQueryCompleteHandler;

		public void OnQueryComplete (SicrewDownloader.QueryResult p0, SicrewDownloader.ErrorCode p1)
		{
			var __h = OnQueryCompleteHandler;
			if (__h != null)
				__h (sender, new QueryCompleteEventArgs (p0, p1));
		}

		/// <summary>
		/// True only when all four handler fields are null; passing a null value throws a
		/// NullReferenceException.
		/// </summary>
		internal static bool __IsEmpty (ISicrewDownloadListenerImplementor value)
		{
			return value.OnCompleteServerDataInfoDownloadHandler == null && value.OnDownloadCompleteHandler == null && value.OnDownloadProgressHandler == null && value.OnQueryCompleteHandler == null;
		}
	}
}

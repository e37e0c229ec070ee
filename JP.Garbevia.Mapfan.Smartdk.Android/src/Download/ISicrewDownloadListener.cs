/*
 * Declares the C# side of a Java download-callback interface, so that C# code can receive
 * SicrewDownloader notifications about server data info, queries, progress and completion. The
 * Java runtime reaches an implementation through handler methods on the invoker type named in each
 * Register attribute. Each JNI signature fixes the Java argument types and their order, and every
 * C# parameter list must mirror it exactly.
 */
using Android.Runtime;
using System;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Download
{
	/// <summary>
	/// The first argument must equal the Java interface's binary name, and the third names the
	/// invoker class that wraps a Java object implementing this interface. Implementations need a
	/// Java peer, so they normally derive from Java.Lang.Object rather than implementing
	/// IJavaObject by hand.
	/// </summary>
	[Register("jp/garbevia/mapfan/smartdk/android/download/SicrewDownloadListener", "", "JP.Garbevia.Mapfan.Smartdk.Android.Download.ISicrewDownloadListenerInvoker")]
	public interface ISicrewDownloadListener : global::Android.Runtime.IJavaObject, IDisposable
	{

		/// <summary>
		/// The ErrorCode comes first, then the DataInfo, matching the JNI signature. Reordering the
		/// parameters would break the match with the Java method.
		/// </summary>
		[Register("onCompleteServerDataInfoDownload", "(Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$ErrorCode;Ljp/garbevia/mapfan/smartdk/android/download/DataInfo;)V", "GetOnCompleteServerDataInfoDownload_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_ErrorCode_Ljp_garbevia_mapfan_smartdk_android_download_DataInfo_Handler:JP.Garbevia.Mapfan.Smartdk.Android.Download.ISicrewDownloadListenerInvoker, BindingMFSDK.Droid")]
		void OnCompleteServerDataInfoDownload(SicrewDownloader.ErrorCode p0, DataInfo p1);

		[Register("onDownloadComplete", "(Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$ErrorCode;)V", "GetOnDownloadComplete_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_ErrorCode_Handler:JP.Garbevia.Mapfan.Smartdk.Android.Download.ISicrewDownloadListenerInvoker, BindingMFSDK.Droid")]
		void OnDownloadComplete(SicrewDownloader.ErrorCode p0);

		/// <summary>
		/// The signature (JJJJ...)V means four Java longs and then a DownloadExecuteStatus. The
		/// order p0 to p3 must be kept, since swapping parameters would silently mix up the values
		/// delivered.
		/// </summary>
		[Register("onDownloadProgress", "(JJJJLjp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$DownloadExecuteStatus;)V", "GetOnDownloadProgress_JJJJLjp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_DownloadExecuteStatus_Handler:JP.Garbevia.Mapfan.Smartdk.Android.Download.ISicrewDownloadListenerInvoker, BindingMFSDK.Droid")]
		void OnDownloadProgress(long p0, long p1, long p2, long p3, SicrewDownloader.DownloadExecuteStatus p4);

		/// <summary>
		/// Here the result comes before the error code, which is the reverse of
		/// OnCompleteServerDataInfoDownload.
		/// </summary>
		[Register("onQueryComplete", "(Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$QueryResult;Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$ErrorCode;)V", "GetOnQueryComplete_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_QueryResult_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_ErrorCode_Handler:JP.Garbevia.Mapfan.Smartdk.Android.Download.ISicrewDownloadListenerInvoker, BindingMFSDK.Droid")]
		void OnQueryComplete(SicrewDownloader.QueryResult p0, SicrewDownloader.ErrorCode p1);
	}
}

/*
 * Binds a Java search listener with two completion callbacks that pass only primitive values.
 */
using Android.Runtime;
using System;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Search
{
	[Register("jp/garbevia/mapfan/smartdk/android/search/SearchListener", "", "JP.Garbevia.Mapfan.Smartdk.Android.Search.ISearchListenerInvoker")]
	public interface ISearchListener : global::Android.Runtime.IJavaObject, IDisposable
	{

		/// <summary>
		/// The signature (II)V means two Java ints.
		/// </summary>
		[Register("complete", "(II)V", "GetComplete_IIHandler:JP.Garbevia.Mapfan.Smartdk.Android.Search.ISearchListenerInvoker, BindingMFSDK.Droid")]
		void Complete(int p0, int p1);

		/// <summary>
		/// The signature (ZI)V means a Java boolean and then an int.
		/// </summary>
		[Register("completeSearchResultExistence", "(ZI)V", "GetCompleteSearchResultExistence_ZIHandler:JP.Garbevia.Mapfan.Smartdk.Android.Search.ISearchListenerInvoker, BindingMFSDK.Droid")]
		void CompleteSearchResultExistence(bool p0, int p1);
	}
}

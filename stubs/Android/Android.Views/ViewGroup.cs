// Stand-in for Android.Views.ViewGroup (Xamarin.Android): a view that holds other views. Nothing is drawn; the view keeps its own state.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
	[Register("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public abstract class ViewGroup : Android.Views.View
	{
		public ViewGroup(Context context)
			: base(context)
		{
		}

		protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}
	}
}

// Stand-in for Android.Widget.ListView (Xamarin.Android): a list view. Nothing is drawn; the view keeps its own state.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Widget
{
	[Register("android/widget/ListView", DoNotGenerateAcw = true)]
	public class ListView : Android.Widget.AbsListView
	{
		public ListView(Context context)
			: base(context)
		{
		}

		protected ListView(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}
	}
}

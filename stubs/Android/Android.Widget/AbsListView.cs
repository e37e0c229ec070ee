// Stand-in for Android.Widget.AbsListView (Xamarin.Android): the base of the list views. Nothing is drawn; the view keeps its own state.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Widget
{
	[Register("android/widget/AbsListView", DoNotGenerateAcw = true)]
	public abstract class AbsListView : Android.Widget.AdapterView
	{
		public AbsListView(Context context)
			: base(context)
		{
		}

		protected AbsListView(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}
	}
}

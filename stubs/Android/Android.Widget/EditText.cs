// Stand-in for Android.Widget.EditText (Xamarin.Android): an editable text view. Nothing is drawn; the view keeps its own state.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Widget
{
	[Register("android/widget/EditText", DoNotGenerateAcw = true)]
	public class EditText : Android.Widget.TextView
	{
		public EditText(Context context)
			: base(context)
		{
		}

		protected EditText(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}
	}
}

// Stand-in for Xamarin.Forms.Platform.Android.FormsEditText: the EditText behind an Entry. Nothing is drawn.
using System;
using Android.Content;

namespace Xamarin.Forms.Platform.Android
{
	public class FormsEditText : global::Android.Widget.EditText
	{
		public FormsEditText(Context context)
			: base(context)
		{
		}
	}
}

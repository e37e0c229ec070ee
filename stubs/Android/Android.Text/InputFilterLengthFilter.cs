// Stand-in for Android.Text.InputFilterLengthFilter (Xamarin.Android): limits the length of the text typed.
// Nothing is typed here, so the limit is not kept.
using System;
using Android.Runtime;

namespace Android.Text
{
	[Register("android/text/InputFilter$LengthFilter", DoNotGenerateAcw = true)]
	public class InputFilterLengthFilter : Java.Lang.Object, IInputFilter
	{
		public InputFilterLengthFilter(int max)
		{
		}
	}
}

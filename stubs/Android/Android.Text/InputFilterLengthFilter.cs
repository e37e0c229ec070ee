// Stand-in for Android.Text.InputFilterLengthFilter (Xamarin.Android): limits the length of the text typed.
using System;
using Android.Runtime;

namespace Android.Text
{
	[Register("android/text/InputFilter$LengthFilter", DoNotGenerateAcw = true)]
	public class InputFilterLengthFilter : Java.Lang.Object, IInputFilter
	{
		public InputFilterLengthFilter(int max)
		{
			Max = max;
		}

		public int Max { get; private set; }
	}
}

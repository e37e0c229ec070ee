// Stand-in for Android.Text.IInputFilter (Xamarin.Android): a filter on the text typed into a text view.
using System;
using Android.Runtime;

namespace Android.Text
{
	[Register("android/text/InputFilter", DoNotGenerateAcw = true)]
	public interface IInputFilter : IJavaObject
	{
	}
}

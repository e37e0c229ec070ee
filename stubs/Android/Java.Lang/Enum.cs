// Stand-in for Java.Lang.Enum (Xamarin.Android): base of the bound Java enums.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Java.Lang.Object
	{
		protected Enum(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}
	}
}

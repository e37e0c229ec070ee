// Stand-in for Java.Lang.Boolean (Xamarin.Android): the boxed Java bool.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed class Boolean : Java.Lang.Object
	{
		readonly bool value;

		public Boolean(bool value)
		{
			this.value = value;
		}

		public Boolean(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public bool BooleanValue()
		{
			return value;
		}

		public static Boolean ValueOf(bool value)
		{
			// New object each call; Java returns its shared TRUE or FALSE.
			return new Boolean(value);
		}

		public override bool Equals(object obj)
		{
			return obj is Boolean other && value.Equals(other.value);
		}

		public override int GetHashCode()
		{
			return value.GetHashCode();
		}

		public override string ToString()
		{
			return value ? "true" : "false";
		}
	}
}

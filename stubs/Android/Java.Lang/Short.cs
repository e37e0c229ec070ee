// Stand-in for Java.Lang.Short (Xamarin.Android): the boxed Java short.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register("java/lang/Short", DoNotGenerateAcw = true)]
	public sealed class Short : Java.Lang.Object
	{
		readonly short value;

		public Short(short value)
		{
			this.value = value;
		}

		/// <summary>
		/// A handle-made wrapper holds 0 here, not the Java short Xamarin.Android reads.
		/// </summary>
		public Short(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public static Short ValueOf(short value)
		{
			return new Short(value);
		}

		public override bool Equals(object obj)
		{
			return obj is Short other && value.Equals(other.value);
		}

		public override int GetHashCode()
		{
			return value.GetHashCode();
		}

		public override string ToString()
		{
			return value.ToString(System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}

// Stand-in for Java.Lang.Long (Xamarin.Android): the boxed Java long.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed class Long : Java.Lang.Object
	{
		readonly long value;

		public Long(long value)
		{
			this.value = value;
		}

		/// <summary>
		/// Made from a handle, LongValue gives 0 here; Xamarin.Android reads the Java long.
		/// </summary>
		public Long(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public long LongValue()
		{
			return value;
		}

		public static Long ValueOf(long value)
		{
			return new Long(value);
		}

		public override bool Equals(object obj)
		{
			return obj is Long other && value.Equals(other.value);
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

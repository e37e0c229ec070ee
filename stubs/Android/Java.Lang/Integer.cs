// Stand-in for Java.Lang.Integer (Xamarin.Android): the boxed Java int.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Java.Lang.Object
	{
		readonly int value;

		public Integer(int value)
		{
			this.value = value;
		}

		/// <summary>
		/// Made from a handle, IntValue gives 0 here; Xamarin.Android reads the Java int.
		/// </summary>
		public Integer(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public int IntValue()
		{
			return value;
		}

		public static Integer ValueOf(int value)
		{
			return new Integer(value);
		}

		public override bool Equals(object obj)
		{
			return obj is Integer other && value.Equals(other.value);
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

// Stand-in for Java.Lang.Double (Xamarin.Android): the boxed Java double.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register("java/lang/Double", DoNotGenerateAcw = true)]
	public sealed class Double : Java.Lang.Object
	{
		readonly double value;

		public Double(double value)
		{
			this.value = value;
		}

		public Double(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public double DoubleValue()
		{
			return value;
		}

		public static Double ValueOf(double value)
		{
			return new Double(value);
		}

		public override bool Equals(object obj)
		{
			return obj is Double other && value.Equals(other.value);
		}

		public override int GetHashCode()
		{
			return value.GetHashCode();
		}

		public override string ToString()
		{
			// Whole numbers print without ".0" here (1 gives "1"), unlike Java's "1.0".
			return value.ToString(System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}

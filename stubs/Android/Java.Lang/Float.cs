// Stand-in for Java.Lang.Float (Xamarin.Android): the boxed Java float.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register("java/lang/Float", DoNotGenerateAcw = true)]
	public sealed class Float : Java.Lang.Object
	{
		readonly float value;

		public Float(float value)
		{
			this.value = value;
		}

		public Float(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public float FloatValue()
		{
			return value;
		}

		public static Float ValueOf(float value)
		{
			return new Float(value);
		}

		public override bool Equals(object obj)
		{
			return obj is Float other && value.Equals(other.value);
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

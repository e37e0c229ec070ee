// Stand-in for Java.Lang.String (Xamarin.Android): a Java string.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register("java/lang/String", DoNotGenerateAcw = true)]
	public sealed class String : Java.Lang.Object, ICharSequence
	{
		readonly string value;

		public String(string value)
		{
			this.value = value;
		}

		/// <summary>
		/// A handle-made wrapper holds null here; Xamarin.Android's ToString reads the Java text.
		/// </summary>
		public String(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public override bool Equals(object obj)
		{
			return obj is String other && string.Equals(value, other.value);
		}

		public override int GetHashCode()
		{
			return value == null ? 0 : value.GetHashCode();
		}

		public override string ToString()
		{
			return value;
		}
	}
}

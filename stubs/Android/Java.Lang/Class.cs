// Stand-in for Java.Lang.Class (Xamarin.Android): the class of a Java object.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Java.Lang.Object
	{
		readonly Type type;

		internal Class(Type type)
		{
			this.type = type;
		}

		public string Name {
			get { return type.FullName; }
		}

		public string SimpleName {
			get { return type.Name; }
		}

		public static Class FromType(Type type)
		{
			return new Class(type);
		}
	}
}

// Stand-in for Android.Content.ComponentName (Xamarin.Android): names an activity or service class.
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register("android/content/ComponentName", DoNotGenerateAcw = true)]
	public sealed class ComponentName : Java.Lang.Object
	{
		public ComponentName(string pkg, string cls)
		{
			PackageName = pkg;
			ClassName = cls;
		}

		public ComponentName(Context pkg, Type cls)
			: this(pkg == null ? null : pkg.PackageName, cls == null ? null : cls.FullName)
		{
		}

		public string PackageName { get; }
		public string ClassName { get; }
	}
}

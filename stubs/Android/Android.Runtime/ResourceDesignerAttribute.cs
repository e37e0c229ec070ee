// Stand-in for Android.Runtime.ResourceDesignerAttribute (Xamarin.Android): names an assembly's Resource class (the
// app's R class when IsApplication is set).
using System;

namespace Android.Runtime
{
	[AttributeUsage(AttributeTargets.Assembly)]
	public sealed class ResourceDesignerAttribute : Attribute
	{
		public ResourceDesignerAttribute(string fullName)
		{
			FullName = fullName;
		}

		public string FullName { get; set; }

		public bool IsApplication { get; set; }
	}
}

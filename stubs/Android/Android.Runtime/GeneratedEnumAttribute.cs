// Stand-in for Android.Runtime.GeneratedEnumAttribute (Xamarin.Android): marks a parameter that is a bound Java int enum.
using System;

namespace Android.Runtime
{
	[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute
	{
	}
}

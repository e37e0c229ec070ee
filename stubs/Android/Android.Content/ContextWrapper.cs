// Stand-in for Android.Content.ContextWrapper (Xamarin.Android): a Context around a base one. Nothing asks for the
// base, so it is not kept.
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register("android/content/ContextWrapper", DoNotGenerateAcw = true)]
	public class ContextWrapper : Context
	{
		public ContextWrapper()
		{
		}

		public ContextWrapper(Context @base)
		{
		}

		protected ContextWrapper(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}
	}
}

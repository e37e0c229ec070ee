// Stand-in for Android.Content.ContextWrapper (Xamarin.Android): a Context that hands its calls on to a base one.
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
			BaseContext = @base;
		}

		protected ContextWrapper(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public virtual Context BaseContext { get; private set; }

		protected virtual void AttachBaseContext(Context @base)
		{
			BaseContext = @base;
		}
	}
}

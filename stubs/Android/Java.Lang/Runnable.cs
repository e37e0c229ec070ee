// Stand-in for Java.Lang.Runnable (Xamarin.Android): a Runnable that runs a managed action.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register("java/lang/Runnable", DoNotGenerateAcw = true)]
	public sealed class Runnable : Java.Lang.Object, IRunnable
	{
		readonly Action handler;

		public Runnable(Action handler)
		{
			this.handler = handler;
		}

		public void Run()
		{
			if (handler != null)
				handler();
		}
	}
}

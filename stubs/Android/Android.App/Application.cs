// Stand-in for Android.App.Application (Xamarin.Android): the app process's Application; Application.Context is
// its context.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
	[Register("android/app/Application", DoNotGenerateAcw = true)]
	public class Application : ContextWrapper
	{
		static Application current;

		public Application()
		{
		}

		protected Application(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Unlike Xamarin.Android, this stub makes a bare Application when none exists yet.
		/// </summary>
		public static Context Context {
			get {
				if (current == null)
					current = new Application();
				return current;
			}
		}

		public virtual void OnCreate()
		{
			current = this;
		}
	}
}

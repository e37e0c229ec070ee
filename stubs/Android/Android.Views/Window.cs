// Stand-in for Android.Views.Window (Xamarin.Android): an activity's window. It keeps its flags; nothing is drawn.
using System;
using Android.Runtime;

namespace Android.Views
{
	[Register("android/view/Window", DoNotGenerateAcw = true)]
	public class Window : Java.Lang.Object
	{
		internal Window()
		{
		}

		internal WindowManagerFlags Flags { get; private set; }

		public virtual void AddFlags(WindowManagerFlags flags)
		{
			Flags |= flags;
		}

		public virtual void ClearFlags(WindowManagerFlags flags)
		{
			Flags &= ~flags;
		}
	}
}

// Stand-in for Android.Views.MotionEvent (Xamarin.Android): a touch event. No screen, so none is ever delivered.
using System;
using Android.Runtime;

namespace Android.Views
{
	[Register("android/view/MotionEvent", DoNotGenerateAcw = true)]
	public sealed class MotionEvent : Java.Lang.Object
	{
		MotionEvent(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public MotionEventActions Action {
			get { return MotionEventActions.Down; }
		}

		public float RawX {
			get { return 0f; }
		}

		public float RawY {
			get { return 0f; }
		}

		public float GetX()
		{
			return 0f;
		}
	}
}

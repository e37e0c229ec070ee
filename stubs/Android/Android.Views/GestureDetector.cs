// Stand-in for Android.Views.GestureDetector (Xamarin.Android): turns touch events into gestures. No screen, so no
// touch event reaches it.
using System;
using Android.Runtime;

namespace Android.Views
{
	[Register("android/view/GestureDetector", DoNotGenerateAcw = true)]
	public class GestureDetector : Java.Lang.Object
	{
		public GestureDetector(IOnGestureListener listener)
		{
			Listener = listener;
		}

		IOnGestureListener Listener { get; set; }

		public virtual bool OnTouchEvent(MotionEvent ev)
		{
			// Returns false and calls no listener method, unlike Android, where the detector reads
			// the event and invokes the listener's gesture callbacks.
			return false;
		}

		[Register("android/view/GestureDetector$OnGestureListener", DoNotGenerateAcw = true)]
		public interface IOnGestureListener : IJavaObject
		{
			void OnLongPress(MotionEvent e);

			bool OnSingleTapUp(MotionEvent e);

			bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY);
		}

		[Register("android/view/GestureDetector$SimpleOnGestureListener", DoNotGenerateAcw = true)]
		public class SimpleOnGestureListener : Java.Lang.Object, IOnGestureListener
		{
			public SimpleOnGestureListener()
			{
			}

			public virtual void OnLongPress(MotionEvent e)
			{
			}

			public virtual bool OnSingleTapUp(MotionEvent e)
			{
				return false;
			}

			public virtual bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY)
			{
				return false;
			}
		}
	}
}

// Stand-in for Android.Views.View (Xamarin.Android): a native view. Nothing is drawn; the view keeps its own state.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
	[Register("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object
	{
		public View(Context context)
		{
			Context = context;
		}

		protected View(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public Context Context { get; private set; }

		/// <summary>
		/// Width and Height are always 0 here, unlike Android, where they give the laid-out size in
		/// pixels.
		/// </summary>
		public virtual int Width { get { return 0; } }
		public virtual int Height { get { return 0; } }
		public virtual bool IsFocused { get { return false; } }
		public virtual bool VerticalScrollBarEnabled { get; set; } = true;
		public virtual float ScaleY { get; set; } = 1f;
		public virtual Android.Graphics.Drawables.Drawable Background { get; set; } = new Android.Graphics.Drawables.Drawable();

		// No screen, so no touch or motion event is delivered.
		public event EventHandler<TouchEventArgs> Touch;
		public event EventHandler<GenericMotionEventArgs> GenericMotion;

		/// <summary>
		/// Ignores the color and leaves Background as it was, unlike Android, which makes a color
		/// drawable the background.
		/// </summary>
		public virtual void SetBackgroundColor(Android.Graphics.Color color)
		{
		}

		public virtual bool OnTouchEvent(MotionEvent e)
		{
			return false;
		}

		// No screen, so no drag starts.
		public bool StartDrag(Android.Content.ClipData data, DragShadowBuilder shadowBuilder, Java.Lang.Object myLocalState, int flags)
		{
			return false;
		}

		protected virtual void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
		{
		}

		public class TouchEventArgs : EventArgs
		{
			public TouchEventArgs(bool handled, MotionEvent e)
			{
				Handled = handled;
				Event = e;
			}

			public bool Handled { get; set; }
			public MotionEvent Event { get; private set; }
		}

		public class GenericMotionEventArgs : EventArgs
		{
			public GenericMotionEventArgs(bool handled, MotionEvent e)
			{
				Handled = handled;
				Event = e;
			}

			public bool Handled { get; set; }
			public MotionEvent Event { get; private set; }
		}

		[Register("android/view/View$DragShadowBuilder", DoNotGenerateAcw = true)]
		public class DragShadowBuilder : Java.Lang.Object
		{
			public DragShadowBuilder(View view)
			{
				View = view;
			}

			public View View { get; private set; }

			public virtual void OnProvideShadowMetrics(Android.Graphics.Point outShadowSize, Android.Graphics.Point outShadowTouchPoint)
			{
			}
		}
	}
}

/*
 * Defines a content view that raises long-press, single-tap-up and fling events when its On
 * methods are called; fling events carry the direction in a FlingEventArgs.
 */
using MapFan.Base;
using System;


namespace MapFan.Views
{
	public class FlingEventArgs : EventArgs
	{
		public FlingDirectionType Type { get; set; }

		public FlingEventArgs(FlingDirectionType type)
		{
			Type = type;
		}
	}

	public class MFGestureRecognizersContentView : MFViewBase
    {
		public event EventHandler LongPress;
		public event EventHandler SingleTapUp;
		/// <summary>
		/// Fling is a plain EventHandler, so subscribers cast the args to FlingEventArgs to read
		/// the direction.
		/// </summary>
		public event EventHandler Fling;

		public void OnLongPress()
		{
			LongPress?.Invoke(this, new EventArgs());
		}
		public void OnSingleTapUp()
		{
			SingleTapUp?.Invoke(this, new EventArgs());
		}

		public void OnFling(FlingDirectionType type)
		{
			Fling?.Invoke(this, new FlingEventArgs(type));
		}
	}
}

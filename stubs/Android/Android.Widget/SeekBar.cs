// Stand-in for Android.Widget.SeekBar (Xamarin.Android): a slider. Nothing is drawn and nobody drags it here; it
// keeps its maximum and progress.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Widget
{
	[Register("android/widget/SeekBar", DoNotGenerateAcw = true)]
	public class SeekBar : Android.Views.View
	{
		public SeekBar(Context context)
			: base(context)
		{
		}

		public virtual int Max { get; set; } = 100;
		/// <summary>
		/// Setting Progress neither clamps it to 0..Max nor raises ProgressChanged, unlike Android,
		/// which clamps it and reports a change with fromUser false.
		/// </summary>
		public virtual int Progress { get; set; }

		public event EventHandler<ProgressChangedEventArgs> ProgressChanged;
		public event EventHandler<StartTrackingTouchEventArgs> StartTrackingTouch;
		public event EventHandler<StopTrackingTouchEventArgs> StopTrackingTouch;

		public class ProgressChangedEventArgs : EventArgs
		{
			public ProgressChangedEventArgs(SeekBar seekBar, int progress, bool fromUser)
			{
				SeekBar = seekBar;
				Progress = progress;
				FromUser = fromUser;
			}

			public SeekBar SeekBar { get; private set; }
			public int Progress { get; private set; }
			public bool FromUser { get; private set; }
		}

		public class StartTrackingTouchEventArgs : EventArgs
		{
			public StartTrackingTouchEventArgs(SeekBar seekBar)
			{
				SeekBar = seekBar;
			}

			public SeekBar SeekBar { get; private set; }
		}

		public class StopTrackingTouchEventArgs : EventArgs
		{
			public StopTrackingTouchEventArgs(SeekBar seekBar)
			{
				SeekBar = seekBar;
			}

			public SeekBar SeekBar { get; private set; }
		}
	}
}

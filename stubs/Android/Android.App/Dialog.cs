// Stand-in for Android.App.Dialog (Xamarin.Android): a dialog window. Show puts it on the host's screen
// (HostScreen.Dialogs) and Dismiss takes it off; the dismiss event follows as on a device.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
	[Register("android/app/Dialog", DoNotGenerateAcw = true)]
	public class Dialog : Java.Lang.Object
	{
		public Dialog(Context context)
		{
			Context = context;
		}

		public Context Context { get; private set; }

		public virtual bool IsShowing { get; private set; }

		public event EventHandler DismissEvent;

		public virtual void SetCanceledOnTouchOutside(bool cancel)
		{
		}

		public virtual void Show()
		{
			if (IsShowing)
				return;
			IsShowing = true;
			HostScreen.Add(this);
		}

		public virtual void Dismiss()
		{
			if (!IsShowing)
				return;
			IsShowing = false;
			HostScreen.Remove(this);
			var handler = DismissEvent;
			if (handler != null)
				handler(this, EventArgs.Empty);
		}
	}
}

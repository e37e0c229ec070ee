// Stand-in for Android.Widget.Button (Xamarin.Android): a button. PerformClick runs its click handler, as a tap would.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Widget
{
	[Register("android/widget/Button", DoNotGenerateAcw = true)]
	public class Button : Android.Widget.TextView
	{
		public Button(Context context)
			: base(context)
		{
		}

		protected Button(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public event EventHandler Click;

		public virtual bool PerformClick()
		{
			var handler = Click;
			if (handler == null)
				return false;
			handler(this, EventArgs.Empty);
			return true;
		}
	}
}

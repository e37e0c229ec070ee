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

		public virtual int Id { get; set; }
		public virtual Java.Lang.Object Tag { get; set; }
		public virtual bool Enabled { get; set; } = true;
		public virtual bool Focusable { get; set; }
		public virtual bool Clickable { get; set; }
		public virtual int Width { get { return 0; } }
		public virtual int Height { get { return 0; } }
		public virtual int PaddingLeft { get { return 0; } }
		public virtual int PaddingTop { get { return 0; } }
		public virtual int PaddingRight { get { return 0; } }
		public virtual int PaddingBottom { get { return 0; } }

		public virtual void SetPadding(int left, int top, int right, int bottom)
		{
		}

		public virtual void Invalidate()
		{
		}

		public virtual void RequestLayout()
		{
		}

		public virtual bool RequestFocus()
		{
			return false;
		}

		public virtual void ClearFocus()
		{
		}

		public virtual bool Post(Action action)
		{
			action();
			return true;
		}

		public virtual bool PostDelayed(Action action, long delayMillis)
		{
			System.Threading.Tasks.Task.Delay(TimeSpan.FromMilliseconds(delayMillis)).ContinueWith(t => action());
			return true;
		}
	}
}

// Stand-in for Android.Widget.AdapterView (Xamarin.Android): a view whose children come from an adapter. No screen,
// so no item is ever clicked.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Widget
{
	[Register("android/widget/AdapterView", DoNotGenerateAcw = true)]
	public abstract class AdapterView : Android.Views.ViewGroup
	{
		public AdapterView(Context context)
			: base(context)
		{
		}

		protected AdapterView(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public event EventHandler<ItemLongClickEventArgs> ItemLongClick;

		/// <summary>
		/// Does nothing here; on Android, list views move their selection to that position.
		/// </summary>
		public virtual void SetSelection(int position)
		{
		}

		public class ItemLongClickEventArgs : EventArgs
		{
			public ItemLongClickEventArgs(bool handled, AdapterView parent, Android.Views.View view, int position, long id)
			{
				Handled = handled;
				Parent = parent;
				View = view;
				Position = position;
				Id = id;
			}

			public bool Handled { get; set; }
			public AdapterView Parent { get; private set; }
			public Android.Views.View View { get; private set; }
			public int Position { get; private set; }
			public long Id { get; private set; }
		}
	}
}

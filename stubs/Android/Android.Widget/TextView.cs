// Stand-in for Android.Widget.TextView (Xamarin.Android): a text view. Nothing is drawn; the view keeps its own state.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Widget
{
	[Register("android/widget/TextView", DoNotGenerateAcw = true)]
	public class TextView : Android.Views.View
	{
		public TextView(Context context)
			: base(context)
		{
		}

		protected TextView(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public virtual string Text { get; set; }
		public virtual Android.Views.GravityFlags Gravity { get; set; }
		public virtual Android.Views.InputMethods.ImeAction ImeOptions { get; set; }
		public virtual Android.Text.TextUtils.TruncateAt Ellipsize { get; set; }
		public virtual bool ShowSoftInputOnFocus { get; set; } = true;

		// No keyboard here, so no editor action is delivered.
		public event EventHandler<EditorActionEventArgs> EditorAction;

		/// <summary>
		/// SetMaxLines, SetTextSize and SetFilters ignore their arguments, unlike Android, where
		/// they limit lines, resize the text and filter text set afterwards.
		/// </summary>
		public virtual void SetMaxLines(int maxLines)
		{
		}

		public virtual void SetTextSize(Android.Util.ComplexUnitType unit, float size)
		{
		}

		public virtual void SetFilters(Android.Text.IInputFilter[] filters)
		{
		}

		public class EditorActionEventArgs : EventArgs
		{
			public EditorActionEventArgs(bool handled, Android.Views.InputMethods.ImeAction actionId)
			{
				Handled = handled;
				ActionId = actionId;
			}

			public bool Handled { get; set; }
			public Android.Views.InputMethods.ImeAction ActionId { get; private set; }
		}
	}
}

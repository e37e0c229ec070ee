// Stand-in for Xamarin.Forms.Platform.Android.EntryRenderer: the renderer of a Xamarin.Forms Entry (its control is a FormsEditText). Nothing is drawn.
using System;
using Android.Content;

namespace Xamarin.Forms.Platform.Android
{
	public class EntryRenderer : ViewRenderer<Entry, FormsEditText>
	{
		public EntryRenderer(Context context)
			: base(context)
		{
		}

		[Obsolete("This constructor is obsolete as of version 2.5. Please use EntryRenderer(Context) instead.")]
		public EntryRenderer()
		{
		}
	}
}

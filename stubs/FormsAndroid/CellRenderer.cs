// Stand-in for Xamarin.Forms.Platform.Android.CellRenderer: makes the native view of a list cell. The view is a plain
// view; nothing is drawn.
using System;
using Android.Content;
using Android.Views;

namespace Xamarin.Forms.Platform.Android
{
	public class CellRenderer : IRegisterable
	{
		public global::Android.Views.View GetCell(Cell item, global::Android.Views.View convertView, ViewGroup parent, Context context)
		{
			return GetCellCore(item, convertView, parent, context);
		}

		protected virtual global::Android.Views.View GetCellCore(Cell item, global::Android.Views.View convertView, ViewGroup parent, Context context)
		{
			return convertView ?? new global::Android.Views.View(context);
		}
	}
}

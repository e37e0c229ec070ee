// Stand-in for Xamarin.Forms.Platform.Android.ViewCellRenderer: the renderer of a Xamarin.Forms ViewCell. Nothing is
// drawn.
using System;

namespace Xamarin.Forms.Platform.Android
{
	public class ViewCellRenderer : CellRenderer
	{
	}
}

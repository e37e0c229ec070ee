/*
 * A ListView subclass whose constructor adds nothing to the base list.
 */
using Xamarin.Forms;
namespace MapFan.Views
{
	public class MFUnbounceListView : ListView
	{
		public MFUnbounceListView ()
		{
		}
	}
}

/*
 * An empty ViewCell subclass that adds nothing to the base cell.
 */
using Xamarin.Forms;
namespace MapFan.Views
{
	public class MFSortViewCell : ViewCell
	{
		public MFSortViewCell ()
		{
		}
	}
}

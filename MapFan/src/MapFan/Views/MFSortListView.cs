/*
 * A ListView that reports a requested swap or move of two items by raising SortListEvent with both
 * indices, without reordering anything itself.
 */
using System;
using Xamarin.Forms;

namespace MapFan.Views
{
	public class MFSortListView : ListView
	{
		public MFSortListView ()
		{
		}

		public event SortListEventHandler SortListEvent;
		public class SortListEventArgs : EventArgs
		{
			public int FirstIndex { get; set; }
			public int SecondIndex { get; set; }
		}

		public void SortList (int firstIndex, int secondIndex)
		{
			// Nothing is raised when no handler is subscribed.
			if (SortListEvent != null) {
				SortListEvent (this, new SortListEventArgs {
					FirstIndex = firstIndex, SecondIndex = secondIndex
				});
			}
		}

		public delegate void SortListEventHandler (object sender,SortListEventArgs args);
	}
}

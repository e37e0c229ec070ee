/*
 * ObservableCollection that can make bound views reload every item without changing the
 * collection's contents.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace MapFan.Models.Bookmark
{
	/// <summary>
	/// Observableコレクションのクラス
	/// </summary>
	public class MFBookmarkObservableCollectionModel<T> : ObservableCollection<T>
	{
		/// <summary>
		/// リフレッシュ
		/// </summary>
		public void Refresh()
		{
			// A Reset notification tells listeners that the whole collection may have changed.
			OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
		}
	}
}

/*
 * Bookmark edit screen layout. The view model is set as BindingContext before the XAML loads, so
 * bindings resolve once the controls exist. Taps on edit list items are forwarded to the view
 * model's command, passing the tapped item.
 */
using Xamarin.Forms;
using MapFan.Base;
using MapFan.ViewModels.Bookmark;

namespace MapFan.Layouts.Bookmark
{
	/// <summary>
	/// ブックマーク編集画面のレイアウト.
	/// </summary>
	public partial class MFBookmarkEditLayout : MFLayoutBase
	{
		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public MFBookmarkEditLayout()
			: base()
		{
			this.BindingContext = new MFBookmarkEditPageViewModel(this.Navigation);	//ViewModel指定
			this.InitializeComponent();
		}

		/// <summary>
		/// 編集リストの項目がタップされた.
		/// </summary>
		private void OnEditListItemTapped(object sender, ItemTappedEventArgs e)
		{
			var command = (this.BindingContext as MFBookmarkEditPageViewModel).EditListItemTappedCommand;
			if (command.CanExecute(e.Item))
			{
				command.Execute(e.Item);
			}
		}
	}
}

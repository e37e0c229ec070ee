/*
 * Bookmark screen layout. The view model is set as BindingContext before the XAML loads, so
 * bindings resolve at once. Taps in the move-to-folder dialog go to the view model's command,
 * passing the tapped item.
 */
using Xamarin.Forms;
using MapFan.Base;
using MapFan.ViewModels.Bookmark;

namespace MapFan.Layouts.Bookmark
{
	/// <summary>
	/// ブックマーク画面のレイアウト.
	/// </summary>
	public partial class MFBookmarkLayout : MFLayoutBase
	{
		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public MFBookmarkLayout()
			: base()
		{
			this.BindingContext = new MFBookmarkViewModel(this.Navigation);	//ViewModel指定
			this.InitializeComponent();
		}

		/// <summary>
		/// フォルダ移動ダイアログの項目がタップされた.
		/// </summary>
		private void OnDialogMoveToFolderItemTapped(object sender, ItemTappedEventArgs e)
		{
			var command = (this.BindingContext as MFBookmarkViewModel).DialogMoveToFolderItemTappedCommand;
			if (command.CanExecute(e.Item))
			{
				command.Execute(e.Item);
			}
		}
	}
}

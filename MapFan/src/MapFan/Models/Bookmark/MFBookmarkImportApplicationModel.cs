using MapFan.Base;
using MapFan.ViewModels.RouteSearch;
using Xamarin.Forms;
using LanvaRex.ViewModels.RouteSearch;

namespace MapFan.Models.Bookmark
{
	/// <summary>
	/// ブックマークインポートをしたいアプリケーションのデータモデル
	/// </summary>
	public class MFBookmarkImportApplicationModel : MFRouteSearchViewModelBase
	{
		/// <summary>
		/// アプリケーション名
		/// </summary>
		string applicationName;
		/// <summary>
		/// アプリケーション名
		/// </summary>
		public string ApplicationName
		{
			set
			{
				// SetProperty stores the value and raises change notification for bindings;
				// assigning the field directly would leave bound views showing the old name.
				SetProperty(ref applicationName, value);
			}
			get
			{
				return applicationName;
			}
		}

		/// <summary>
		/// チェックボタン
		/// </summary>
		ImageSource selectCheckButton;

		/// <summary>
		/// チェックボタン
		/// </summary>
		public ImageSource SelectCheckButton
		{
			set
			{
				// Goes through SetProperty so a bound image updates when the check state changes.
				SetProperty(ref selectCheckButton, value);
			}
			get
			{
				return selectCheckButton;
			}
		}

		/// <summary>
		/// チェックボタンかどうか
		/// </summary>
		bool isCheckButton;

		/// <summary>
		/// チェックボタンかどうか
		/// </summary>
		public bool IsCheckButton
		{
			set
			{
				// Raises change notification so bound views can switch between check-button and
				// plain layouts.
				SetProperty(ref isCheckButton, value);
			}
			get
			{
				return isCheckButton;
			}
		}

		/// <summary>
		/// 選択が可能かどうか
		/// </summary>
		bool isPossibleSelect = true;

		/// <summary>
		/// 選択が可能かどうか
		/// </summary>
		public bool IsPossibleSelect
		{
			set
			{
				// Defaults to true, so a new entry is selectable until something sets this to
				// false.
				SetProperty(ref isPossibleSelect, value);
			}
			get
			{
				return isPossibleSelect;
			}
		}
	}
}

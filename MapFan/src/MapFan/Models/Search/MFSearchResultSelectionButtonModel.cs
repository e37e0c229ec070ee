//*************************************************************************
//
//   結果選択ボタンモデルクラス(MFSearchResultSelectionButtonModel.cs) 
//
//*************************************************************************
using MapFan.Base;
using MapFan.Resources;
using MapFan.ViewModels.Search;
using Xamarin.Forms;

namespace MapFan.Models.Search
{
    /// <summary>
    /// 結果選択ボタンモデルクラス
    /// </summary>
    public class MFSearchResultSelectionButtonModel : MFModelBase
    {
        /// <summary>
        /// ボタンタイプ
        /// </summary>
        private MFSearchButtonType type = MFSearchButtonType.Max;
        /// <summary>
        /// ボタンタイプ
        /// </summary>
        public MFSearchButtonType Type
        {
            get { return type; }
            // Type starts at MFSearchButtonType.Max, as on the range buttons, and each property is
            // stored through SetProperty.
            set { SetProperty(ref type, value); }
        }

        /// <summary>
        /// ボタン文字列
        /// </summary>
        private string title = string.Empty;
        /// <summary>
        /// ボタン文字列
        /// </summary>
        public string Title
        {
            get { return title; }
            // Title starts empty, so a button has no label until one is assigned.
            set { SetProperty(ref title, value); }
        }

        /// <summary>
        /// 表示ボタンかどうか
        /// </summary>
        private bool isVisible = false;
        /// <summary>
        /// 表示ボタンかどうか
        /// </summary>
        public bool IsVisible
        {
            // These buttons start hidden and unselected, so a caller must set IsVisible before one
            // appears. Range buttons, by contrast, default to visible.
            get
            {
                return isVisible;
            }
            set
            {
                SetProperty(ref isVisible, value);
            }
        }

        /// <summary>
        /// 選択されたボタンかどうか
        /// </summary>
        private bool isSelected = false;
        /// <summary>
        /// 選択されたボタンかどうか
        /// </summary>
        public bool IsSelected
        {
            // Selection is a plain flag on each button, and nothing in this class clears the other
            // buttons' flags when one is selected.
            get
            {
                return isSelected;
            }
            set
            {
                SetProperty(ref isSelected, value);
            }
        }
    }
}

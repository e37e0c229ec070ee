//*************************************************************************
//
//   検索範囲選択ボタンモデルクラス(MFSearchRangeSelectionButtonModel.cs) 
//
//*************************************************************************
using MapFan.Base;
using MapFan.Resources;
using MapFan.ViewModels.Search;
using Xamarin.Forms;

namespace MapFan.Models.Search
{
    /// <summary>
    /// 検索範囲選択ボタンモデルクラス
    /// </summary>
    public class MFSearchRangeSelectionButtonModel : MFModelBase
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
            // Type starts at MFSearchButtonType.Max until a caller assigns the button's real type.
            // Like every property here, it is stored through SetProperty.
            set { SetProperty(ref type, value); }
        }

        /// <summary>
        /// ボタン背景色
        /// </summary>
        private Color backgroundColor = Color.FromHex(Colors.CommonPartsWhiteFF);
        /// <summary>
        /// ボタン背景色
        /// </summary>
        public Color BackgroundColor
        {
            // The background and text colors default to the shared white parts color and black
            // font color, parsed from their hex resources for each new button.
            get { return backgroundColor; }
            set { SetProperty(ref backgroundColor, value); }
        }
        /// <summary>
        /// ボタン文字色
        /// </summary>
        private Color textColor = Color.FromHex(Colors.CommonFontBlackFF);
        /// <summary>
        /// ボタン文字色
        /// </summary>
        public Color TextColor
        {
            get { return textColor; }
            set { SetProperty(ref textColor, value); }
        }

        /// <summary>
        /// 画像の値
        /// </summary>
        private ImageSource image;
        /// <summary>
        /// 画像
        /// </summary>
        public ImageSource Image
        {
            // No image is set by default, so the button has no picture until a caller assigns one.
            get
            {
                return image;
            }
            set
            {
                SetProperty(ref image, value);
            }
        }
        /// <summary>
        /// 表示ボタンかどうか
        /// </summary>
        private bool isVisible = true;
        /// <summary>
        /// 表示ボタンかどうか
        /// </summary>
        public bool IsVisible
        {
            // Range buttons are visible by default, the opposite of the result selection buttons,
            // which start hidden.
            get
            {
                return isVisible;
            }
            set
            {
                SetProperty(ref isVisible, value);
            }
        }
    }
}

//*************************************************************************
//
//   検索項目セルモデルクラス(MFSearchListItemBaseModel.cs) 
//
//*************************************************************************
using MapFan.Base;
using MapFan.Resources;
using MapFan.ViewModels.Search;
using Xamarin.Forms;

namespace MapFan.Models.Search
{
	/// <summary>
    /// 検索項目セルモデルクラス
    /// </summary>
    public class MFSearchListItemBaseModel:MFModelBase
    {
        /// <summary>
        /// タップされたときの機能
        /// </summary>
        public MFSearchListItemTappedAction TappedAction { get; set; }

        /// <summary>
        /// 汎用的な一意な値（0スタート）
        /// </summary>
        public int UniqueId { get; set; }

        /// <summary>
        /// The cell background defaults to the shared white parts color, parsed from its hex
        /// resource for each instance.
        /// </summary>
        private Color cellBackgroundColor = Color.FromHex(Colors.CommonPartsWhiteFF);
        /// <summary>
        /// セルの背景色
        /// </summary>
        public Color CellBackgroundColor
        {
            get
            {
                return cellBackgroundColor;
            }
            set
            {
                // TappedAction and UniqueId are plain auto-properties. Each display property
                // below, starting here, stores its value through the base class's SetProperty
                // instead.
                SetProperty(ref cellBackgroundColor, value);
            }
        }


        /// <summary>
        /// Cells start enabled, and a caller sets this to false to mark a row as disabled without
        /// removing it from the list.
        /// </summary>
        private bool isCellEnabled = true;
        /// <summary>
        /// セルが有効か
        /// </summary>
        public bool IsCellEnabled
        {
            get
            {
                return isCellEnabled;
            }
            set
            {
                SetProperty(ref isCellEnabled, value);
            }
        }

        /// <summary>
        /// There is no icon by default, while IsIconVisible defaults to true. A subclass or caller
        /// that leaves the icon visible is expected to assign Icon; several subclasses turn
        /// visibility off instead.
        /// </summary>
        private ImageSource icon;
        /// <summary>
        /// アイコン
        /// </summary>
        public ImageSource Icon
        {
            get
            {
                return icon;
            }
            set
            {
                SetProperty(ref icon, value);
            }
        }


        private bool isIconVisible = true;
        /// <summary>
        /// アイコン表示
        /// </summary>
        public bool IsIconVisible
        {
            get
            {
                return isIconVisible;
            }
            set
            {
                SetProperty(ref isIconVisible, value);
            }
        }

        /// <summary>
        /// Title and Kana both start as empty strings rather than null, so bindings and string
        /// operations see an empty value until the caller fills them in.
        /// </summary>
        private string title = string.Empty;
        /// <summary>
        /// タイトル文字列
        /// </summary>
        public string Title
        {
            get
            {
                return title;
            }
            set
            {
                SetProperty(ref title, value);
            }
        }

        /// <summary>
        /// Title text defaults to the shared black font color, and subclasses such as the jump row
        /// override it.
        /// </summary>
        private Color titleColor = Color.FromHex(Colors.CommonFontBlackFF);
        /// <summary>
        /// タイトル文字列色
        /// </summary>
        public Color TitleColor
        {
            get
            {
                return titleColor;
            }
            set
            {
                SetProperty(ref titleColor, value);
            }
        }

        private string kana = string.Empty;
        /// <summary>
        /// 読み
        /// </summary>
        public string Kana
        {
            get
            {
                return kana;
            }
            set
            {
                SetProperty(ref kana, value);
            }
        }

        /// <summary>
        /// Kana text defaults to the shared gray font color, which differs from the black title.
        /// </summary>
        private Color kanaColor = Color.FromHex(Colors.CommonFontGrayFF);
        /// <summary>
        /// 読み文字色
        /// </summary>
        public Color KanaColor
        {
            get
            {
                return kanaColor;
            }
            set
            {
                SetProperty(ref kanaColor, value);
            }
        }

        /// <summary>
        /// Kana is hidden by default, and of the subclasses here only the Top address row turns it
        /// on.
        /// </summary>
        private bool isKanaVisible = false;
        /// <summary>
        /// 読みが表示されているか（Topだけ表示）
        /// </summary>
        public bool IsKanaVisible
        {
            get
            {
                return isKanaVisible;
            }
            set
            {
                SetProperty(ref isKanaVisible, value);
            }
        }

        /// <summary>
        /// The accessory image is null by default and its visibility flag is false, so showing one
        /// takes both an image and the flag. The gas-station brand and parking brand rows set both.
        /// </summary>
        private ImageSource accessory;
        /// <summary>
        /// 付属アイコン
        /// </summary>
        public ImageSource Accessory
        {
            get
            {
                return accessory;
            }
            set
            {
                SetProperty(ref accessory, value);
            }
        }

        private bool isAccessoryVisible = false;
        /// <summary>
        /// アクセサリアイコン表示
        /// </summary>
        public bool IsAccessoryVisible
        {
            get
            {
                return isAccessoryVisible;
            }
            set
            {
                SetProperty(ref isAccessoryVisible, value);
            }
        }

    }


     
}

//*************************************************************************
//
//   検索項目セルモデルクラス(MFSearchResultListItemBaseModel.cs) 
//
//   iOSクラスから移行
//      GasolinestationCell.cs
//      ParkingCell.cs
//      LocationCell.cs
//      ParkingCategoryCell.cs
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
    public class MFSearchResultListItemBaseModel:MFModelBase
    {
        /// <summary>
        /// タップされたときの機能
        /// </summary>
        public MFSearchListItemTappedAction TappedAction { get; set; }

        /// <summary>
        /// 汎用的な一意な値（1スタート）
        /// </summary>
        public int UniqueId { get; set; }

        /// <summary>
        /// Result rows have no icon by default while IsIconVisible starts true, so subclasses such
        /// as the gas-station row assign an image in their constructors.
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
        /// Title and Detail both start as empty strings rather than null.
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
                // Display properties are written through the base class's SetProperty, while
                // TappedAction and UniqueId are plain auto-properties.
                SetProperty(ref title, value);
            }
        }

        /// <summary>
        /// Title text defaults to the shared black font color and detail text to the shared gray
        /// one, each parsed from its hex resource for every instance.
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

        /// <summary>
        /// Detail takes the place of the Kana line in MFSearchListItemBaseModel, and this base has
        /// no cell background or enabled flag.
        /// </summary>
        private string detail = string.Empty;
        /// <summary>
        /// 詳細
        /// </summary>
        public string Detail
        {
            get
            {
                return detail;
            }
            set
            {
                SetProperty(ref detail, value);
            }
        }

        private Color detailColor = Color.FromHex(Colors.CommonFontGrayFF);
        /// <summary>
        /// 詳細色
        /// </summary>
        public Color DetailColor
        {
            get
            {
                return detailColor;
            }
            set
            {
                SetProperty(ref detailColor, value);
            }
        }

        /// <summary>
        /// The accessory is null and hidden by default. The gas-station and parking result rows set
        /// both the show-map image and the visibility flag.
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

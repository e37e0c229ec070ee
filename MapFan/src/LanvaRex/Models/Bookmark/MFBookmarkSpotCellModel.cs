/*
 * Backs one spot row in the bookmark list, and also dummy rows of Hide or Spacer type that carry
 * no data. The data constructor copies an MFBookmarkSpotItem into properties stored through the
 * base class's SetProperty, with nullable codes mapped to -1. ConvertToDbSpotItem maps the data
 * back into a new item. With UI setup on, the constructor also picks a genre icon and creates the
 * tap commands. The check-button and edit-button flags create or clear their images when switched,
 * IsSelect swaps the check image, and tap handlers report through MessagingCenter messages keyed
 * by the action's enum name.
 */
namespace LanvaRex.Models.Bookmark
{
    // ************************************************************************
    // usingディレクティブ
    // ************************************************************************
    using System.Collections.Generic;
    using LibBizBookmark;
    using LibGoogleAnalytics;
    using MapFan.Base;
    using LanvaRex.Models.Bookmark;
    using MapFan.Models.Interface;
    using MapFan.Utility;
    using Xamarin.Forms;
    using MapFan.Models.Bookmark;

    /// <summary>
    /// ブックマーク一覧・スポット表示セルのモデルクラス
    ///
    /// 親クラス:
    ///     MFDataModelBase
    /// Interface:
    ///     MFISpotBookmark
    /// </summary>
    public class MFBookmarkSpotCellModel : MFDataModelBase, MFISpotBookmark
    {
        // スポットId
        private string spotId;

        // フォルダId
        private string folderId;

        // 経度
        private double longitude;

        // 緯度
        private double latitude;

        // 都道府県Code
        private string prefectureCode;

        // 市区町村Code
        private string cityCode;

        // 名称
        private string title;

        // 読み
        private string titleYomi;

        // 電話番号
        private string tel;

        // 郵便番号
        private string zipCode;

        // 住所
        private string address;

        // Web
        private string url;

        // メモ
        private string memo;

        // ジャンルコード(大)
        private int genreCodeL;

        // ジャンルコード(中)
        private int genreCodeM;

        // ジャンルコード(小)
        private int genreCodeS;

        // ジャンルコード(極小)
        private int genreCodeSS;

        // ジャンル名称
        private string genreName;

        // スポットCode
        private string spotCode;

        // グループコード
        private int groupCode;

        // チェーンコード
        private int chainCode;

        // レコードSEQ
        private int recordSeq;

        // スポット登録日時
        private string createdAt;

        // スポット更新日時
        private string updatedAt;

        // 経路検索地点リスト
        private List<MFIRouteSearchPoint> routeSearchPointList;

        // チェックボタン画像
        private ImageSource checkButtonImage;

        // 選択状態
        private bool isSelect = false;

        // チェックボタン表示フラグ
        private bool isVisibleCheckButton = false;

        // ジャンルアイコン
        private ImageSource genreIcon;

        // 編集ボタン画像
        private ImageSource editButtonImage;

        // 編集ボタン表示フラグ
        private bool isVisibleEditButton = false;

        /// <summary>
        /// スポットId
        /// </summary>
        public string SpotId
        {
            get
            {
                return spotId;
            }

            set
            {
                // Each setter delegates to SetProperty from MFDataModelBase, passing the backing
                // field by reference, so change handling for these values lives there.
                SetProperty(ref spotId, value);
            }
        }

        /// <summary>
        /// フォルダId
        /// </summary>
        public string FolderId
        {
            get
            {
                return folderId;
            }

            set
            {
                SetProperty(ref folderId, value);
            }
        }

        /// <summary>
        /// 緯度
        /// </summary>
        public double Latitude
        {
            get
            {
                return latitude;
            }

            set
            {
                SetProperty(ref latitude, value);
            }
        }

        /// <summary>
        /// 経度
        /// </summary>
        public double Longitude
        {
            get
            {
                return longitude;
            }

            set
            {
                SetProperty(ref longitude, value);
            }
        }

        /// <summary>
        /// 都道府県Code
        /// </summary>
        public string PrefectureCode
        {
            get
            {
                return prefectureCode;
            }

            set
            {
                SetProperty(ref prefectureCode, value);
            }
        }

        /// <summary>
        /// 市区町村Code
        /// </summary>
        public string CityCode
        {
            get
            {
                return cityCode;
            }

            set
            {
                SetProperty(ref cityCode, value);
            }
        }

        /// <summary>
        /// 名称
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
        /// 読み
        /// </summary>
        public string TitleYomi
        {
            get
            {
                return titleYomi;
            }

            set
            {
                SetProperty(ref titleYomi, value);
            }
        }

        /// <summary>
        /// 電話番号
        /// </summary>
        public string Tel
        {
            get
            {
                return tel;
            }

            set
            {
                SetProperty(ref tel, value);
            }
        }

        /// <summary>
        /// 郵便番号
        /// </summary>
        public string ZipCode
        {
            get
            {
                return zipCode;
            }

            set
            {
                SetProperty(ref zipCode, value);
            }
        }

        /// <summary>
        /// 住所
        /// </summary>
        public string Address
        {
            get
            {
                return address;
            }

            set
            {
                SetProperty(ref address, value);
            }
        }

        /// <summary>
        /// Web
        /// </summary>
        public string Url
        {
            get
            {
                return url;
            }

            set
            {
                SetProperty(ref url, value);
            }
        }

        /// <summary>
        /// メモ
        /// </summary>
        public string Memo
        {
            get
            {
                return memo;
            }

            set
            {
                SetProperty(ref memo, value);
            }
        }

        /// <summary>
        /// ジャンルコード(大)
        /// </summary>
        public int GenreCodeL
        {
            get
            {
                return genreCodeL;
            }

            set
            {
                SetProperty(ref genreCodeL, value);
            }
        }

        /// <summary>
        /// ジャンルコード(中)
        /// </summary>
        public int GenreCodeM
        {
            get
            {
                return genreCodeM;
            }

            set
            {
                SetProperty(ref genreCodeM, value);
            }
        }

        /// <summary>
        /// ジャンルコード(小)
        /// </summary>
        public int GenreCodeS
        {
            get
            {
                return genreCodeS;
            }

            set
            {
                SetProperty(ref genreCodeS, value);
            }
        }

        /// <summary>
        /// ジャンルコード(極小)
        /// </summary>
        public int GenreCodeSS
        {
            get
            {
                return genreCodeSS;
            }

            set
            {
                SetProperty(ref genreCodeSS, value);
            }
        }

        /// <summary>
        /// ジャンル名称
        /// </summary>
        public string GenreName
        {
            get
            {
                return genreName;
            }

            set
            {
                SetProperty(ref genreName, value);
            }
        }

        /// <summary>
        /// スポットCode
        /// </summary>
        public string ObfuscatedSpotCode
        {
            get
            {
                return spotCode;
            }

            set
            {
                SetProperty(ref spotCode, value);
            }
        }

        /// <summary>
        /// グループコード
        /// </summary>
        public int GroupCode
        {
            get
            {
                return groupCode;
            }

            set
            {
                SetProperty(ref groupCode, value);
            }
        }

        /// <summary>
        /// チェーンコード
        /// </summary>
        public int ChainCode
        {
            get
            {
                return chainCode;
            }

            set
            {
                SetProperty(ref chainCode, value);
            }
        }


        /// <summary>
        /// レコードSEQ
        /// </summary>
        public int RecordSeq
        {
            get
            {
                return recordSeq;
            }

            set
            {
                SetProperty(ref recordSeq, value);
            }
        }

        /// <summary>
        /// スポット登録日時
        /// </summary>
        public string CreatedAt
        {
            get
            {
                return createdAt;
            }

            set
            {
                SetProperty(ref createdAt, value);
            }
        }

        /// <summary>
        /// スポット更新日時
        /// </summary>
        public string UpdatedAt
        {
            get
            {
                return updatedAt;
            }

            set
            {
                SetProperty(ref updatedAt, value);
            }
        }

        /// <summary>
        /// 経路検索地点
        /// </summary>
        public List<MFIRouteSearchPoint> RouteSearchPointList
        {
            get
            {
                return routeSearchPointList;
            }

            set
            {
                SetProperty(ref routeSearchPointList, value);
            }
        }

        /// <summary>
        /// 経路検索地点の追加
        /// </summary>
        public void addRouteSearchPoint(MFIRouteSearchPoint routeSearchPoint)
        {
            // The list is created on first use, so a cell built by either public constructor
            // starts with null. Points are added through the field, not the RouteSearchPointList
            // setter, so SetProperty is not called when a point is added.
            if (routeSearchPointList == null)
            {
                routeSearchPointList = new List<MFIRouteSearchPoint>();
            }
            routeSearchPointList.Add(routeSearchPoint);
        }

        /// <summary>
        /// チェックボタン画像
        /// </summary>
        public ImageSource CheckButtonImage
        {
            get
            {
                return checkButtonImage;
            }

            set
            {
                SetProperty(ref checkButtonImage, value);
            }
        }

        /// <summary>
        /// 選択状態
        /// </summary>
        public bool IsSelect
        {
            get
            {
                // Dummy rows report false whatever the field holds, so a Hide or Spacer cell never
                // appears selected, even after IsSelect was set to true.
                return IsDummy ? false : isSelect;
            }

            set
            {
                // The image is swapped only while the check button is shown and the stored field
                // actually flips. The comparison uses the field, not the getter, so a dummy cell
                // can still store true. SetProperty runs last in every case.
                if (IsVisibleCheckButton)
                {
                    if (isSelect != value)
                    {
                        if (value)
                        {
                            CheckButtonImage = MFUtility.Image(MapFan.Resources.Images.CommonCheckActive);
                        }
                        else
                        {
                            CheckButtonImage = MFUtility.Image(MapFan.Resources.Images.CommonCheckPassive);
                        }
                    }
                }

                SetProperty(ref isSelect, value);
            }
        }

        /// <summary>
        /// チェックボタン表示フラグ
        /// </summary>
        public bool IsVisibleCheckButton
        {
            get
            {
                return isVisibleCheckButton;
            }

            set
            {
                // Showing the button creates an image only when none exists, chosen from IsSelect;
                // dummy rows read false there and get the passive image. Hiding the button clears
                // the image to null, and the image is settled before the flag is stored.
                if (value)
                {
                    if (CheckButtonImage == null)
                    {
                        if (IsSelect)
                        {
                            CheckButtonImage = MFUtility.Image(MapFan.Resources.Images.CommonCheckActive);
                        }
                        else
                        {
                            CheckButtonImage = MFUtility.Image(MapFan.Resources.Images.CommonCheckPassive);
                        }
                    }
                }
                else
                {
                    CheckButtonImage = null;
                }

                SetProperty(ref isVisibleCheckButton, value);
            }
        }

        /// <summary>
        /// ジャンルアイコン
        /// </summary>
        public ImageSource GenreIcon
        {
            get
            {
                return genreIcon;
            }

            set
            {
                SetProperty(ref genreIcon, value);
            }
        }

        /// <summary>
        /// 編集ボタン画像
        /// </summary>
        public ImageSource EditButtonImage
        {
            get
            {
                return editButtonImage;
            }

            set
            {
                SetProperty(ref editButtonImage, value);
            }
        }

        /// <summary>
        /// 編集ボタン表示フラグ
        /// </summary>
        public bool IsVisibleEditButton
        {
            get
            {
                return isVisibleEditButton;
            }

            set
            {
                // Showing the edit button creates the gray edit image only if none exists; hiding
                // it clears the image, so a hidden button holds no image.
                if (value)
                {
                    if (EditButtonImage == null)
                    {
                        EditButtonImage = MFUtility.Image(MapFan.Resources.Images.CommonEditGray);
                    }
                }
                else
                {
                    EditButtonImage = null;
                }

                SetProperty(ref isVisibleEditButton, value);
            }
        }

        /// <summary>
        /// ブックマークスポットセルタイプ
        /// </summary>
        public MFBookmarkSpotCellType SpotCellType { get; private set; }

        /// <summary>
        /// ダミーかどうか
        /// </summary>
        public bool IsDummy
        {
            get
            {
                // Hide and Spacer are the dummy types; Normal and every other type count as real
                // spots.
                switch (SpotCellType)
                {
                    case MFBookmarkSpotCellType.Hide:
                    case MFBookmarkSpotCellType.Spacer:
                        return true;
                    default:
                        return false;
                }
            }
        }

        /// <summary>
        /// チェックボタンタップ時のCommand
        /// </summary>
        public System.Windows.Input.ICommand CheckButtonTappedCommand { get; private set; }

        /// <summary>
        /// セルタップ時のCommand
        /// </summary>
        public System.Windows.Input.ICommand CellTappedCommand { get; private set; }

        /// <summary>
        /// 編集ボタンタップ時のCommand
        /// </summary>
        public System.Windows.Input.ICommand EditButtonTappedCommand { get; private set; }

        /// <summary>
        /// インスタンスの初期化を行います。
        /// </summary>
        private MFBookmarkSpotCellModel()
        {
        }

        /// <summary>
        /// ブックマークスポットセルタイプで初期化します。
        /// </summary>
        /// <param name="spotCellType">ブックマークスポットセルタイプ</param>
        public MFBookmarkSpotCellModel(MFBookmarkSpotCellType spotCellType)
        {
            // Only the cell type is set. Every data field, image and command stays at its default,
            // so the commands are null for cells made this way.
            SpotCellType = spotCellType;
        }

        /// <summary>
        /// スポット情報で初期化します。
        /// </summary>
        /// <param name="spotItem">スポット情報</param>
        /// <param name="uiSetting">UI関連の初期化実施要否</param>
        public MFBookmarkSpotCellModel(MFBookmarkSpotItem spotItem, bool uiSetting = true)
        {
            // Cells built from stored spot data are always Normal, so IsDummy is false for them.
            SpotCellType = MFBookmarkSpotCellType.Normal;

            // Each value is assigned through its property setter, so SetProperty runs once per
            // field during construction.
            SpotId = spotItem.Id;
            FolderId = spotItem.FolderId;
            Longitude = spotItem.Longitude;
            Latitude = spotItem.Latitude;
            PrefectureCode = spotItem.PrefCode;
            CityCode = spotItem.CityCode;
            Title = spotItem.Name;
            TitleYomi = spotItem.Yomi;
            Tel = spotItem.TelephoneNumber;
            ZipCode = spotItem.ZipCode;
            Address = spotItem.Address;
            Url = spotItem.URL;
            Memo = spotItem.Memo;
            // Nullable codes go to ConvertFromNullable with -1 as the fallback.
            // ConvertToDbSpotItem passes the same -1 to ConvertToNullable, and the icon choice
            // below treats -1 in GenreCodeM as absent.
            GenreCodeL = MFBookmarkModelCommon.ConvertFromNullable(spotItem.GenreCodeL, -1);
            GenreCodeM = MFBookmarkModelCommon.ConvertFromNullable(spotItem.GenreCodeM, -1);
            GenreCodeS = MFBookmarkModelCommon.ConvertFromNullable(spotItem.GenreCodeS, -1);
            GenreCodeSS = MFBookmarkModelCommon.ConvertFromNullable(spotItem.GenreCodeSS, -1);
            GenreName = spotItem.GenreName;
            ObfuscatedSpotCode = spotItem.SpotCode;
            GroupCode = MFBookmarkModelCommon.ConvertFromNullable(spotItem.GroupCode, -1);
            ChainCode = MFBookmarkModelCommon.ConvertFromNullable(spotItem.ChainCode, -1);
            RecordSeq = MFBookmarkModelCommon.ConvertFromNullable(spotItem.RecordSeq, -1);
            CreatedAt = spotItem.CreatedAt;
            UpdatedAt = spotItem.UpdatedAt;

            // With uiSetting false, GenreIcon and all three commands are left null, which gives a
            // data-only cell.
            if (uiSetting)
            {
                // ジャンルアイコンの設定
                if (GenreCodeM != -1)
                {
                    GenreIcon = MapFan.Models.Search.MFSearchOnlineInfoModel.Instance.GetGenreIcon(this.GenreCodeM);
                }
                else
                {
                    GenreIcon = MapFan.Models.Search.MFSearchOnlineInfoModel.Instance.GetGenreIcon(this.GenreCodeL);
                }

                // Commandの初期化
                CheckButtonTappedCommand = new Command(OnCheckButtonTapped);
                CellTappedCommand = new Command(OnCellTapped);
                EditButtonTappedCommand = new Command(OnEditButtonTapped);
            }
        }

        /// <summary>
        /// データベース格納用データクラス(LibBizBookmark.MFBookmarkSpotItem)への変換
        /// </summary>
        /// <returns>MFBookmarkSpotItem</returns>
        public MFBookmarkSpotItem ConvertToDbSpotItem()
        {
            // A new item is built on each call, using the data constructor's mapping in reverse.
            // View state such as selection, images, GenreIcon, SpotCellType and
            // RouteSearchPointList is not carried over.
            MFBookmarkSpotItem spotItem = new MFBookmarkSpotItem();

            spotItem.Id = SpotId;
            spotItem.FolderId = FolderId;
            spotItem.Longitude = Longitude;
            spotItem.Latitude = Latitude;
            spotItem.PrefCode = PrefectureCode;
            spotItem.CityCode = CityCode;
            spotItem.Name = Title;
            spotItem.Yomi = TitleYomi;
            spotItem.TelephoneNumber = Tel;
            spotItem.ZipCode = ZipCode;
            spotItem.Address = Address;
            spotItem.URL = Url;
            spotItem.Memo = Memo;
            // The same -1 that served as the read fallback is handed to ConvertToNullable, so both
            // directions agree on one value for missing codes.
            spotItem.GenreCodeL = MFBookmarkModelCommon.ConvertToNullable(GenreCodeL, -1);
            spotItem.GenreCodeM = MFBookmarkModelCommon.ConvertToNullable(GenreCodeM, -1);
            spotItem.GenreCodeS = MFBookmarkModelCommon.ConvertToNullable(GenreCodeS, -1);
            spotItem.GenreCodeSS = MFBookmarkModelCommon.ConvertToNullable(GenreCodeSS, -1);
            spotItem.GenreName = GenreName;
            spotItem.SpotCode = ObfuscatedSpotCode;
            spotItem.GroupCode = MFBookmarkModelCommon.ConvertToNullable(GroupCode, -1);
            spotItem.ChainCode = MFBookmarkModelCommon.ConvertToNullable(ChainCode, -1);
            spotItem.RecordSeq = MFBookmarkModelCommon.ConvertToNullable(RecordSeq, -1);
            spotItem.CreatedAt = CreatedAt;
            spotItem.UpdatedAt = UpdatedAt;

            return spotItem;
        }

        /// <summary>
        /// チェックボタンタップ時の処理
        /// </summary>
        private void OnCheckButtonTapped(object sender)
        {
            // The toggle goes through the setter so the check image follows. Unlike the folder
            // cell, a message is sent only when the result is unselected; selecting a spot changes
            // this cell alone.
            IsSelect = !IsSelect;

            if (!IsSelect)
            {
                MessagingCenter.Send(
                    new MFBookmarkListMessage(MFBookmarkListMessage.MFBookmarkListActionMessage.IsSelect, this),
                    MFBookmarkListMessage.MFBookmarkListActionMessage.IsSelect.ToString());
            }
        }

        /// <summary>
        /// セルタップ時の処理
        /// </summary>
        private void OnCellTapped(object sender)
        {
            // Taps on the row are ignored while check buttons are shown; otherwise a ToMap message
            // carrying this cell is sent.
            if (IsVisibleCheckButton)
            {
                return;
            }

            // MESSAGINGセンターへメッセージをセットする
            MessagingCenter.Send(
                new MFBookmarkListMessage(MFBookmarkListMessage.MFBookmarkListActionMessage.ToMap,
                    this),
                MFBookmarkListMessage.MFBookmarkListActionMessage.ToMap.ToString());
        }

        /// <summary>
        /// 編集ボタンタップ時の処理
        /// </summary>
        private void OnEditButtonTapped(object sender)
        {
            // MESSAGINGセンターへメッセージをセットする
            MessagingCenter.Send(
                new MFBookmarkListMessage(MFBookmarkListMessage.MFBookmarkListActionMessage.EditPage,
                    this),
                MFBookmarkListMessage.MFBookmarkListActionMessage.EditPage.ToString());
        }
    }
}

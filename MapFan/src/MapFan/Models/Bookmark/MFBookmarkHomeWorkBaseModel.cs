/*
 * Backs a bookmark list cell for a home or work spot, holding its coordinates, address, timestamps
 * and icon, and turning taps into MessagingCenter messages. The parameterless constructor
 * describes a spot that is not yet registered, with a placeholder address. The other constructor
 * copies a stored spot and marks it as registered. Title and icon are not set here, so subclasses
 * such as the home cell supply them. Both taps send an MFBookmarkListMessage carrying this model,
 * keyed by the action's enum name, for a list page to handle.
 */
using LibBizBookmark;
using MapFan.Base;
using MapFan.Utility;
using Xamarin.Forms;

namespace MapFan.Models.Bookmark
{
    public class MFBookmarkHomeWorkBaseModel : MFModelBase
    {
        private double latitude;
        private double longitude;
        private string title;
        private string address;
        /// <summary>
        /// Timestamps are kept as the strings received from the stored item and are not parsed.
        /// </summary>
        private string createdAt;
        private string updatedAt;
        private ImageSource iconImage;
        private ImageSource clearButtonImage;
        /// <summary>
        /// Starts false in both constructors, and nothing in this class turns it on.
        /// </summary>
        private bool isVisibleClearButton;
        private bool isResistered;

        /// <summary>
        /// 緯度
        /// </summary>
        public double Latitude
        {
            get { return latitude; }
            set { SetProperty(ref latitude, value); }
        }

        /// <summary>
        /// 経度
        /// </summary>
        public double Longitude
        {
            get { return longitude; }
            set { SetProperty(ref longitude, value); }
        }

        /// <summary>
        /// タイトル
        /// </summary>
        public string Title
        {
            get { return title; }
            set { SetProperty(ref title, value); }
        }

        /// <summary>
        /// 住所
        /// </summary>
        public string Address
        {
            get { return address; }
            set { SetProperty(ref address, value); }
        }

        /// <summary>
        /// 作成日時
        /// </summary>
        public string CreatedAt
        {
            get { return createdAt; }
            set { SetProperty(ref createdAt, value); }
        }

        /// <summary>
        /// 更新日時
        /// </summary>
        public string UpdatedAt
        {
            get { return updatedAt; }
            set { SetProperty(ref updatedAt, value); }
        }

        /// <summary>
        /// アイコン画像
        /// </summary>
        public ImageSource Icon
        {
            get { return iconImage; }
            set{ SetProperty(ref iconImage, value); }
        }

        /// <summary>
        /// クリアボタンの画像
        /// </summary>
        public ImageSource ClearButtonImage
        {
            get { return clearButtonImage; }
            set { SetProperty(ref clearButtonImage, value); }
        }

        /// <summary>
        /// クリアボタンの表示状態
        /// </summary>
        public bool IsVisibleClearButton
        {
            get { return isVisibleClearButton; }
            set { SetProperty(ref isVisibleClearButton, value); }
        }

        /// <summary>
        /// 自宅保存状態の有無
        /// </summary>
        public bool IsResistered
        {
            get { return isResistered; }
            set { SetProperty(ref isResistered, value); }
        }

        /// <summary>
        /// セルタップ時のコマンド
        /// </summary>
        public System.Windows.Input.ICommand CellTappedCommand { get; private set; }

        /// <summary>
        /// クリアボタンタップ時のコマンド
        /// </summary>
        public System.Windows.Input.ICommand ClearButtonTappedCommand { get; private set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MFBookmarkHomeWorkBaseModel()
        {
            // Placeholder text stands in for the address until a spot is saved, while the
            // coordinates stay 0.
            Address = MapFan.Resources.Strings.BookmarkCellItemNotResistered;
            ClearButtonImage = MFUtility.Image(MapFan.Resources.Images.CommonClear);
            IsVisibleClearButton = false;
            IsResistered = false;

            // Each constructor must create both commands, or bindings to them receive null.
            CellTappedCommand = new Command(OnCellTapped);
            ClearButtonTappedCommand = new Command(OnClearButtonTapped);
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="item"></param>
        public MFBookmarkHomeWorkBaseModel(MFBookmarkHomeOrWork item)
        {
            // item must not be null, since every field is read from it. Title is left unset here
            // for the subclass to fill.
            Longitude = item.Longitude;
            Latitude = item.Latitude;
            Address = item.Address;
            CreatedAt = item.CreatedAt;
            UpdatedAt = item.UpdatedAt;
            ClearButtonImage = MFUtility.Image(MapFan.Resources.Images.CommonClear);
            IsVisibleClearButton = false;
            IsResistered = true;

            CellTappedCommand = new Command(OnCellTapped);
            ClearButtonTappedCommand = new Command(OnClearButtonTapped);
        }

        /// <summary>
        /// セルタップ時のイベント
        /// </summary>
        /// <param name="sender"></param>
        private void OnCellTapped(object sender)
        {
            // The command parameter is ignored. The message carries this model so the receiver
            // knows which cell was tapped.
            MessagingCenter.Send(new MFBookmarkListMessage(MFBookmarkListMessage.MFBookmarkListActionMessage.ToMap, this), MFBookmarkListMessage.MFBookmarkListActionMessage.ToMap.ToString());
        }

        /// <summary>
        /// クリアボタンタップ時のイベント
        /// </summary>
        /// <param name="sender"></param>
        private void OnClearButtonTapped(object sender)
        {
            // This method changes none of the model's own fields, so any clearing of the spot is
            // left to whatever receives the HomeWorkClear message.
            MessagingCenter.Send(new MFBookmarkListMessage(MFBookmarkListMessage.MFBookmarkListActionMessage.HomeWorkClear, this), MFBookmarkListMessage.MFBookmarkListActionMessage.HomeWorkClear.ToString());
        }
    }
}

/*
 * Backs one folder row in the bookmark list: it is a List<object> that can hold child items, and
 * it raises PropertyChanged so bound images and flags refresh. The main constructor sets the id
 * and title from the folder type. It then reads or creates this folder's entry in
 * MFBookmarkManagerModel.Instance.SpotFolderInfoList, so the display and open states outlive a
 * single cell. The check-button and edit-button flags create or clear their images when switched,
 * and IsSelect and IsDisplay swap images as they change. Tap commands toggle state, write it back
 * to the shared entry and report through MessagingCenter, keyed by the action's enum name.
 */
namespace LanvaRex.Models.Bookmark
{
    // ************************************************************************
    // usingディレクティブ
    // ************************************************************************
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using LibBizBookmark;
    using LibGoogleAnalytics;
    using MapFan.Base;
    using MapFan.Utility;
    using Xamarin.Forms;
    using MapFan.Models.Bookmark;

    /// <summary>
    /// ブックマーク一覧・フォルダ表示セルのモデルクラス
    /// </summary>
    public class MFBookmarkFolderCellModel : List<object>, INotifyPropertyChanged
    {
        // フォルダId
        private string folderId;

        // タイトル
        private string title;

        // チェックボタン画像
        private ImageSource checkButtonImage;

        // 選択状態
        private bool isSelect = false;

        // チェックボタン表示フラグ
        private bool isVisibleCheckButton = false;

        // フォルダ画像
        private ImageSource folderImage;

        // 表示ON/OFF
        private bool isDisplay = false;

        // 編集ボタン画像
        private ImageSource editButtonImage;

        // 編集ボタン表示フラグ
        private bool isVisibleEditButton = false;

        /// <summary>
        /// プロパティ変化時に発生する。
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// プロパティ通知
        /// </summary>
        /// <param name="info">変更した情報</param>
        private void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        /// <summary>
        /// フォルダタイプ
        /// </summary>
        public MFBookmarkFolderType FolderType { get; set; }

        /// <summary>
        /// ブックマークフォルダ判定
        /// </summary>
        public bool IsBookmarkFolder
        {
            get
            {
                // Only Uncategorized and Categorized count as bookmark folders; every other folder
                // type returns false.
                switch (FolderType)
                {
                    case MFBookmarkFolderType.Uncategorized:
                    case MFBookmarkFolderType.Categorized:
                        return true;
                    default:
                        return false;
                }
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
                // FolderId is also the key for the shared SpotFolderInfoList lookups in the
                // constructor and tap handlers, so changing it after construction makes later taps
                // read and write a different entry, or none.
                folderId = value;
                NotifyPropertyChanged("FolderId");
            }
        }

        /// <summary>
        /// フォルダ内スポット表示フラグ
        /// </summary>
        public bool IsOpenFolder
        {
            get;
            set;
        }

        /// <summary>
        /// スポット数
        /// </summary>
        public new int Count
        {
            // Declared with new, this hides List<object>.Count: it is a separately assigned spot
            // count, not the number of elements held, and OnCellTapped reads it. Code that reaches
            // this object through a List<object> or IList reference gets the element count
            // instead.
            get;
            set;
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
                checkButtonImage = value;
                NotifyPropertyChanged("CheckButtonImage");
            }
        }

        /// <summary>
        /// 選択状態
        /// </summary>
        public bool IsSelect
        {
            get
            {
                return isSelect;
            }

            set
            {
                // The image changes only while the check button is shown and the value actually
                // flips. The flag itself is stored and announced in every case, so
                // IsVisibleCheckButton can later pick the matching image.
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

                isSelect = value;
                NotifyPropertyChanged("IsSelect");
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
                // Showing the button keeps any existing image and creates one from IsSelect only
                // when none is set; hiding it drops the image to null. The image is settled before
                // the flag is stored, so listeners on IsVisibleCheckButton see the final image.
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

                isVisibleCheckButton = value;
                NotifyPropertyChanged("IsVisibleCheckButton");
            }
        }

        /// <summary>
        /// フォルダ画像
        /// </summary>
        public ImageSource FolderImage
        {
            get
            {
                return folderImage;
            }

            set
            {
                folderImage = value;
                NotifyPropertyChanged("FolderImage");
            }
        }

        /// <summary>
        /// 表示ON/OFF
        /// </summary>
        public bool IsDisplay
        {
            get
            {
                return isDisplay;
            }

            set
            {
                // Every assignment resets FolderImage, even when the value is unchanged, so the
                // active or passive icon always follows isDisplay.
                isDisplay = value;
                NotifyPropertyChanged("IsDisplay");

                if (isDisplay)
                {
                    FolderImage = MFUtility.Image(MapFan.Resources.Images.BookmarkDisplayActive);
                }
                else
                {
                    FolderImage = MFUtility.Image(MapFan.Resources.Images.BookmarkDisplayPassive);
                }
            }
        }

        /// <summary>
        /// タイトル
        /// </summary>
        public string Title
        {
            get
            {
                return title;
            }

            set
            {
                title = value;
                NotifyPropertyChanged("Title");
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
                editButtonImage = value;
                NotifyPropertyChanged("EditButtonImage");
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

                isVisibleEditButton = value;
                NotifyPropertyChanged("IsVisibleEditButton");
            }
        }

        /// <summary>
        /// チェックボタンタップ時のCommand
        /// </summary>
        public System.Windows.Input.ICommand CheckButtonTappedCommand { get; private set; }

        /// <summary>
        /// 表示ボタンタップ時のCommand
        /// </summary>
        public System.Windows.Input.ICommand DisplayButtonTappedCommand { get; private set; }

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
        private MFBookmarkFolderCellModel()
        {
        }

        /// <summary>
        /// フォルダ情報で初期化します。
        /// </summary>
        /// <param name="folderType">フォルダタイプ</param>
        /// <param name="folderItem">フォルダ情報</param>
        public MFBookmarkFolderCellModel(MFBookmarkFolderType folderType, MFBookmarkFolderItem folderItem = null)
        {
            FolderType = folderType;
            // Uncategorized gets an empty-string id and a fixed title, and Categorized takes its
            // id and name from folderItem. A Categorized type with no folderItem, or any other
            // type, returns before the shared lookup and the command setup, so that cell keeps
            // null commands and default flags.
            switch (FolderType)
            {
                case MFBookmarkFolderType.Uncategorized:
                    FolderId = string.Empty;
                    Title = MapFan.Resources.Strings.BookmarkCellFolderNotSelect;
                    break;
                case MFBookmarkFolderType.Categorized:
                    if (folderItem == null)
                    {
                        return;
                    }

                    FolderId = folderItem.Id;
                    Title = folderItem.Name;
                    break;
                default:
                    return;
            }

            // The shared list is searched by FolderId, and an existing entry restores the earlier
            // display and open states. For example, a folder switched off before the list was
            // rebuilt comes back switched off, and its FolderImage is set by the IsDisplay setter.
            var info = MFBookmarkManagerModel.Instance.SpotFolderInfoList.Where(m => FolderId.Equals(m.FolderId));
            if (info.Count() > 0)
            {
                IsDisplay = info.First().IsDisplay;
                IsOpenFolder = info.First().IsOpenFolder;
            }
            else
            {
                // With no entry yet, a new one is added with only FolderId set, and the cell
                // adopts that entry's default flags. Later cells and tap handlers for the same id
                // then find this entry.
                MFBookmarkManagerModel.MFSpotFolderInfo mFSpotFolderInfo = new MFBookmarkManagerModel.MFSpotFolderInfo()
                {
                    FolderId = this.FolderId,
                };
                MFBookmarkManagerModel.Instance.SpotFolderInfoList.Add(mFSpotFolderInfo);

                IsDisplay = mFSpotFolderInfo.IsDisplay;
                IsOpenFolder = mFSpotFolderInfo.IsOpenFolder;
            }

            // Commandの初期化
            CheckButtonTappedCommand = new Command(OnCheckButtonTapped);
            DisplayButtonTappedCommand = new Command(OnDisplayButtonTapped);
            CellTappedCommand = new Command(OnCellTapped);
            EditButtonTappedCommand = new Command(OnEditButtonTapped);
        }

        /// <summary>
        /// コピーして作成したインスタンスを返す。
        /// </summary>
        /// <param name="copySource">コピー元</param>
        public MFBookmarkFolderCellModel(MFBookmarkFolderCellModel copySource)
        {
            // Only the type, the id and the held elements are copied, with the same element
            // references added. Title, Count, flags, images and commands keep their defaults, and
            // the shared folder list is not consulted.
            FolderType = copySource.FolderType;
            FolderId = copySource.FolderId;
            AddRange(copySource);
        }

        /// <summary>
        /// チェックボタンタップ時の処理
        /// </summary>
        private void OnCheckButtonTapped(object sender)
        {
            // The toggle goes through the IsSelect setter so the check image follows. A message
            // carrying this cell is sent on both select and deselect.
            IsSelect = !IsSelect;
            MessagingCenter.Send(
                new MFBookmarkListMessage(MFBookmarkListMessage.MFBookmarkListActionMessage.IsSelect, this),
                MFBookmarkListMessage.MFBookmarkListActionMessage.IsSelect.ToString());
        }

        /// <summary>
        /// 表示ボタンタップ時の処理
        /// </summary>
        private void OnDisplayButtonTapped(object sender)
        {
            // Display toggling is ignored while check buttons are shown.
            if (IsVisibleCheckButton)
            {
                return;
            }

            IsDisplay = !IsDisplay;

            // The new state is written back to the shared entry so a rebuilt cell for this folder
            // restores it; with no matching entry, only this cell changes.
            var info = MFBookmarkManagerModel.Instance.SpotFolderInfoList.Where(m => FolderId.Equals(m.FolderId));
            if (info.Count() > 0)
            {
                info.First().IsDisplay = IsDisplay;
            }
        }

        /// <summary>
        /// セルタップ時の処理
        /// </summary>
        private void OnCellTapped(object sender)
        {
            // A folder whose Count is zero or less cannot be opened, so a tap does nothing and
            // sends no message.
            if (Count <= 0)
            {
                return;
            }

            IsOpenFolder = !IsOpenFolder;

            // The open state is stored in the shared entry before the message goes out, so
            // receivers that rebuild cells see the new value.
            var info = MFBookmarkManagerModel.Instance.SpotFolderInfoList.Where(m => FolderId.Equals(m.FolderId));
            if (info.Count() > 0)
            {
                info.First().IsOpenFolder = IsOpenFolder;
            }

            // MESSAGINGセンターへメッセージをセットする
            MessagingCenter.Send(
                new MFBookmarkListMessage(MFBookmarkListMessage.MFBookmarkListActionMessage.IsOpenFolder,
                    this),
                MFBookmarkListMessage.MFBookmarkListActionMessage.IsOpenFolder.ToString());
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

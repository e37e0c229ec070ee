/*
 * Supplies one shared view model for the map's around-spot search dialog: it builds a fixed list
 * of four spot categories with icons and labels, sizes the list from the item count, and handles
 * taps. A tapped item is mapped to an analytics event and a page-push message sent through
 * MessagingCenter, and then a dialog-close message is sent. Pages are reached only through
 * MessagingCenter, keyed by the message enum's name as a string, so subscribers must listen on
 * those same keys. Title, items and height are set once in the private constructor and are not
 * recomputed afterwards.
 */
using System.Windows.Input;

namespace LanvaRex.ViewModels.Map
{
    using System;
    using System.Collections.Generic;

    using Xamarin.Forms;

    using MapFan.Utility;
    using LanvaRex.Common.Message;
    using LanvaRex.Common;
    using LanvaRex.Models.Map;

    using LibGoogleAnalytics;
    using MapFan.Base;
    using LibLog;
    using MapFan.Resources;

    /// <summary>
    /// 地図画面のダイアログビューモデル.
    /// </summary>
    internal class MFMapDialogAroundViewModel : MFViewModelBase
    {
        #region Singleton member

        /// <summary>
        /// Lazy builds the object on the first read of Instance, and its default thread-safe mode
        /// runs the private constructor only once, so every binding shares the same title, list,
        /// height and command.
        /// </summary>
        private static Lazy<MFMapDialogAroundViewModel> instance =
            new Lazy<MFMapDialogAroundViewModel>(() => new MFMapDialogAroundViewModel());

        /// <summary>
        /// シングルトンインスタンス生成
        /// </summary>
        public static MFMapDialogAroundViewModel Instance
        {
            get
            {
                return instance.Value;
            }
        }

        #endregion

        #region DataBind member

        private string dialogAroundTitle;

        /// <summary>
        /// ダイアログタイトル
        /// </summary>
        public string DialogAroundTitle
        {
            get 
            {
                return this.dialogAroundTitle;
            }

            set
            {
                this.SetProperty(ref this.dialogAroundTitle, value);
            }
        }

        private List<MFMapDialogAroundItemModel> dialogAroundItemList;

        /// <summary>
        /// ダイアログタンアイテムリスト
        /// </summary>
        public List<MFMapDialogAroundItemModel> DialogAroundItemList
        {
            get
            {
                return this.dialogAroundItemList;
            }

            set
            {
                // List<T> raises no collection-change events, so adding or removing items in place
                // is not seen by bindings; only assigning a new list goes through SetProperty, and
                // even then DialogAroundHeightRequest keeps the height computed from the original
                // count.
                this.SetProperty(ref this.dialogAroundItemList, value);
            }
        }
        
        /// <summary>
        /// ダイアログアイテムタップ処理コマンド.
        /// </summary>
        public ICommand DialogAroundItemTappedCommand { get; private set; }

        private double dialogAroundHeightRequest;

        /// <summary>
        /// ダイアログ表示高さ
        /// </summary>
        public double DialogAroundHeightRequest
        {
            get
            {
                return this.dialogAroundHeightRequest;
            }

            set
            {
                this.SetProperty(ref this.dialogAroundHeightRequest, value);
            }
        }

        #endregion
        
        /// <summary>
        /// コンストラクタ.
        /// </summary>
        private MFMapDialogAroundViewModel()
        {
            // ダイアログタイトル
            this.DialogAroundTitle = Strings.MapDialogAroundSearchTitle;

            // ダイアログアイテムリスト
            this.DialogAroundItemList = new List<MFMapDialogAroundItemModel>
                {
                    new MFMapDialogAroundItemModel
                    {
                        // The order of this initializer is the display order; each Type needs a
                        // matching case in TappedDialogAroundItem, otherwise tapping that item
                        // only closes the dialog.
                        Type = MFMapDialogAroundItemModel.MFAdoundSpotType.ConvenienceStore,
                        Icon = MFUtility.Image(Images.MapDialogConvenienceStore),
                        Label = Strings.MapDialogAroundSearchCellConvenienceStore
                    }, 
                    new MFMapDialogAroundItemModel
                    {
                        Type = MFMapDialogAroundItemModel.MFAdoundSpotType.Parking,
                        Icon = MFUtility.Image(Images.MapDialogParking),
                        Label = Strings.SearchFunctionSearchParking
                    },
                    new MFMapDialogAroundItemModel
                    {
                        Type = MFMapDialogAroundItemModel.MFAdoundSpotType.GasStation,
                        Icon = MFUtility.Image(Images.MapDialogGasStation),
                        Label = Strings.SearchFunctionSearchGasStation
                    },
                    new MFMapDialogAroundItemModel
                    {
                        Type = MFMapDialogAroundItemModel.MFAdoundSpotType.Genre,
                        Icon = MFUtility.Image(Images.MapDialogAllGenre),
                        Label = Strings.MapDialogAroundSearchCellAllGenre
                    }
                };

            // ダイアログアイテムタップコマンド
            this.DialogAroundItemTappedCommand = new Command<MFMapDialogAroundItemModel>(this.TappedDialogAroundItem);

            // Listview表示高さ算出
            int dialogAroundHeightRequest = this.DialogAroundItemList.Count * Convert.ToInt32(Dimensions.CellHeight54);

            // AndroidはFooter部余白を加算
            if (Device.OS == TargetPlatform.Android)
            {
                // Each dimension is converted to an int before the arithmetic, so any fractional
                // part is lost first; with the four items above, the height is 4 × cell height,
                // plus 2 × footer margin only on Android.
                dialogAroundHeightRequest += Convert.ToInt32(Dimensions.ListViewFooterMargin) * 2;
            }

            // The value is fixed here at construction, so a view bound to it will not grow or
            // shrink if the item list is later replaced.
            this.DialogAroundHeightRequest = dialogAroundHeightRequest;
        }
        
        /// <summary>
        /// ダイアログアイテムタップ処理.
        /// </summary>
        private void TappedDialogAroundItem(MFMapDialogAroundItemModel item)
        {
            // A null command parameter returns before Dismiss, so no message is sent and the
            // dialog stays open.
            if (item == null)
            {
                return;
            }

            switch (item.Type)
            {
                case MFMapDialogAroundItemModel.MFAdoundSpotType.ConvenienceStore:
                    // Each case follows the same pattern: an event under the around-spot category
                    // with an empty label and value 0, then a push message whose Message field and
                    // string key carry the same enum value, so a subscriber keyed on that name
                    // receives the matching request.
                    MFAnalytics.Instance.TrackingEvent(GoogleAnalytics.GACategoryAroundSpot, GoogleAnalytics.GAActionConvenienceStoreSearch, string.Empty, 0);
                    MessagingCenter.Send(
                        new MFPushPageMessage() { Message = MFPushPageMessage.MFMessage.PushAroundSearchConvenienceStore },
                        MFPushPageMessage.MFMessage.PushAroundSearchConvenienceStore.ToString());
                    break;

                case MFMapDialogAroundItemModel.MFAdoundSpotType.Parking:
                    MFAnalytics.Instance.TrackingEvent(GoogleAnalytics.GACategoryAroundSpot, GoogleAnalytics.GAActionParkingSearch, string.Empty, 0);
                    MessagingCenter.Send(
                        new MFPushPageMessage() { Message = MFPushPageMessage.MFMessage.PushAroundSearchParking },
                        MFPushPageMessage.MFMessage.PushAroundSearchParking.ToString());
                    break;

                case MFMapDialogAroundItemModel.MFAdoundSpotType.GasStation:
                    MFAnalytics.Instance.TrackingEvent(GoogleAnalytics.GACategoryAroundSpot, GoogleAnalytics.GAActionGasStationSearch, string.Empty, 0);
                    MessagingCenter.Send(
                        new MFPushPageMessage() { Message = MFPushPageMessage.MFMessage.PushAroundSearchGasStation },
                        MFPushPageMessage.MFMessage.PushAroundSearchGasStation.ToString());
                    break;

                case MFMapDialogAroundItemModel.MFAdoundSpotType.Genre:
                    MFAnalytics.Instance.TrackingEvent(GoogleAnalytics.GACategoryAroundSpot, GoogleAnalytics.GAActionGenreList, string.Empty, 0);
                    MessagingCenter.Send(
                        new MFPushPageMessage() { Message = MFPushPageMessage.MFMessage.PushAroundSearchAllGenre },
                        MFPushPageMessage.MFMessage.PushAroundSearchAllGenre.ToString());
                    break;

                // An unrecognised type sends no analytics event or push message, but control still
                // reaches Dismiss below, so the dialog closes.
                default:
                    break;
            }

            // Dismiss runs after the push message has been sent, so the push request is dispatched
            // before the close request for every handled type.
            this.Dismiss();
        }

        /// <summary>
        /// ダイアログ表示終了.
        /// </summary>
        private void Dismiss() 
        {
            //メインページへ戻る(ダイアログをクローズする)
            MessagingCenter.Send(
                new MFShowCommonViewMessage() { Message = MFShowCommonViewMessage.MFMessage.DialogClose },
                MFShowCommonViewMessage.MFMessage.DialogClose.ToString());
        }
    }
}

/*
 * Builds the rows of a spot's detail panel from a spot model and handles taps on those rows.
 * SetSpotInfoDetail first empties the shared row list and resets the action bar status, then picks
 * a per-type method by the spot's type. That method calls the Add helpers in a fixed order, so the
 * call order is the on-screen row order. Most helpers append a row only when their source value is
 * non-empty; AddAddress always appends one. The Address setter later rewrites an address row
 * already in the list. Tapping a phone row dials it, and tapping a URL row opens it.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;
using System.Windows.Input;
using MapFan.Base;
using LanvaRex.Common.Message;
using LanvaRex.Common.Message.Parameter;
using MapFan.Models.SpotInfo;
using MapFan.Models.UserPreference;
using MapFan.Resources;
using MapFan.Utility;
using MapFan.ViewModels.Common;
using Xamarin.Forms;
using LibLog;

namespace MapFan.ViewModels.SpotInfo
{
    /// <summary>
    /// スポット詳細情報ViewModel
    /// </summary>
    internal class MFSpotInfoDetailViewModel : MFViewModelBase
    {
        #region Constants

        /// <summary>
        /// 電話URIスキーム
        /// </summary>
        private const string TelUriScheme = "tel:";

        #endregion Constants





        #region Private members

        /// <summary>
        /// 共通アクションバーのViewModel
        /// </summary>
        private MFCommonActionBarViewModel commonActionBarViewModel;

        /// <summary>
        /// スポット詳細情報リスト
        /// </summary>
        private ObservableCollection<MFSpotInfoDetailItemBaseModel> spotInfoDetailList;

        /// <summary>
        /// スポット詳細情報ダイアログ その他の情報ViewModel
        /// </summary>
        private MFSpotInfoDetailDialogOtherViewModel spotInfoDetailDialogOtherViewModel;

        #endregion Private members





        #region Public methods

        /// <summary>
        /// 共通アクションバーのViewModel
        /// </summary>
        public MFCommonActionBarViewModel CommonActionBarViewModel
        {
            get { return commonActionBarViewModel; }
        }

        /// <summary>
        /// スポット詳細情報リスト
        /// </summary>
        public ObservableCollection<MFSpotInfoDetailItemBaseModel> SpotInfoDetailList
        {
            get
            {
                // The helpers below change this instance with Clear and Add and never replace it,
                // so the same collection stays in place after construction.
                return spotInfoDetailList;
            }

            set
            {
                // The constructor goes through this setter, and any later replacement of the
                // collection does too.
                SetProperty(ref spotInfoDetailList, value);
            }
        }

        /// <summary>
        /// スポット詳細情報タップ Command
        /// </summary>
        public ICommand ItemTappedCommand { get; private set; }

        /// <summary>
        /// スポット詳細情報ダイアログ その他の情報ViewModel
        /// </summary>
        public MFSpotInfoDetailDialogOtherViewModel SpotInfoDetailDialogOtherViewModel
        {
            get { return spotInfoDetailDialogOtherViewModel; }
        }

        /// <summary>
        /// 住所
        /// </summary>
        public string Address
        {
            set
            {
                // The setter has no effect when the list holds no address row, for example for
                // Unknown or Api spots, or before SetSpotInfoDetail has run. It overwrites the
                // whole label, so a zip-code line that AddAddress put first is dropped. If several
                // address rows were present, every one would get the new text.
                foreach (var item in SpotInfoDetailList)
                {
                    if (item.SpotInfo == MFSpotInfo.Address)
                    {
                        // 住所
                        item.Label = value;
                    }
                }
            }
        }

        #endregion Public methods





        #region Constructors

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public MFSpotInfoDetailViewModel()
        {
            // ClearSpotInfoDetail and the Add helpers use both this action bar model and the list,
            // so the constructor creates both before any spot is set.
            this.commonActionBarViewModel = new MFCommonActionBarViewModel();
            this.SpotInfoDetailList = new ObservableCollection<MFSpotInfoDetailItemBaseModel>();
            // The view passes the tapped row as the command parameter, and TappedItem receives it
            // typed as the row base model.
            this.ItemTappedCommand = new Command<MFSpotInfoDetailItemBaseModel>(TappedItem);
            this.spotInfoDetailDialogOtherViewModel = new MFSpotInfoDetailDialogOtherViewModel();
        }

        #endregion Constructors





        #region Public method

        /// <summary>
        /// select or updateされた スポットデータをスポット詳細情報表示用データに変換して、表示リストにセット
        /// </summary>
        /// <param name="spotInfo">select or updateされたスポットデータ（表示対象）</param>
        public void SetSpotInfoDetail(MFSpotInfoModel spotInfo)
        {
            // The clear step runs before the null check. A null spot therefore leaves an empty
            // list and the default action bar status, not the previous spot's rows.
            ClearSpotInfoDetail();

            if (spotInfo == null)
            {
                return;
            }

            // デバッグ
            LibLog.MFLibLog.Instance.LogWrite(LibLog.MFLibLog.LogLevel.Debug, string.Format("spotInfo.Type={0}", spotInfo.Type.ToString()));

            // TempSpot
            // 仮スポット
            switch (spotInfo.Type)
            {
                // Unknown, Api and any type not listed here add no rows. They keep the action bar
                // status that ClearSpotInfoDetail set.
                case SpotType.Unknown:
                case SpotType.Api:
                default:
                    break;

                // A temporary spot gets only map-code and address rows, and the default action bar
                // status is kept.
                case SpotType.Temp:
                    // 設定
                    SetTempSpotInfo(spotInfo);
                    break;

                // Bookmark
                // ブックマークページ画面（定型）
                case SpotType.Bookmark:
                    // Bookmark, Home and Work are the only types that switch the action bar to the
                    // Bookmark status. Bookmark also gets the fullest row set, including the memo.
                    SetBookmarkSpotInfo(spotInfo);

                    // アクションバー
                    commonActionBarViewModel.Status = MFCommonActionBarViewModel.ActionBarStatus.Bookmark;

                    break;

                // Home
                // 自宅
                case SpotType.Home:
                    SetHomeSpotInfo(spotInfo);

                    // アクションバー
                    commonActionBarViewModel.Status = MFCommonActionBarViewModel.ActionBarStatus.Bookmark;

                    break;

                // Work
                // 職場
                case SpotType.Work:
                    SetWorkSpotInfo(spotInfo);

                    // アクションバー
                    commonActionBarViewModel.Status = MFCommonActionBarViewModel.ActionBarStatus.Bookmark;

                    break;

                // History
                // 履歴（定型以外）
                case SpotType.GeneralHistory:

                // SearchResult
                // 検索結果
                case SpotType.GeneralSearchResult:
                    // GeneralHistory has no body of its own and falls through, so history entries
                    // and search results get the same rows. This is the only path that adds an
                    // info-source row.
                    SetGeneralSpotInfo(spotInfo);

                    break;

                // Parking
                // 駐車場
                case SpotType.Parking:
                    // Parking and gas-station spots currently get the same four rows: phone, map
                    // code, address and detail comment.
                    SetParkingSpotInfo(spotInfo);

                    break;

                // GasStation
                // ガソリンスタンド
                case SpotType.GasStation:
                    SetGasStationSpotInfo(spotInfo);

                    break;
            }
        }

        #endregion Public method





        #region Private method

        /// <summary>
        /// スポット詳細情報のクリア
        /// </summary>
        private void ClearSpotInfoDetail()
        {
            // The action bar status is reset to the default here so that a Bookmark status from
            // the previous spot does not carry over. Types that need another status set it after
            // this runs.
            this.SpotInfoDetailList.Clear();

            // アクションバー
            commonActionBarViewModel.Status = MFCommonActionBarViewModel.SpotStatus;
        }

        /// <summary>
        /// 仮スポット押下設定
        /// </summary>
        /// <param name="spotInfo">選択された仮スポット</param>
        private void SetTempSpotInfo(MFSpotInfoModel spotInfo)
        {
            // マップコード
            AddMapcode(spotInfo);
            
            // 住所
            AddAddress(spotInfo);
        }

        /// <summary>
        /// ブックマーク押下設定
        /// </summary>
        /// <param name="spotInfo">選択されたブックマーク</param>
        private void SetBookmarkSpotInfo(MFSpotInfoModel spotInfo)
        {
            // 表示データの作成
            // 電話番号
            AddTel(spotInfo);

            // マップコード
            AddMapcode(spotInfo);

            // 住所
            AddAddress(spotInfo);

            // URL
            AddUrl(spotInfo);

            // 営業時間
            AddBusinessHour(spotInfo);

            // 定休日
            AddHoliday(spotInfo);

            // 駐車場
            AddParking(spotInfo);

            // 1行コメント
            AddOneComment(spotInfo);

            // 詳細コメント
            AddDetailComment(spotInfo);

            // メモ
            AddMemo(spotInfo);
        }

        /// <summary>
        /// 自宅押下設定
        /// </summary>
        /// <param name="spotInfo">選択された自宅</param>
        private void SetHomeSpotInfo(MFSpotInfoModel spotInfo)
        {
            // 表示データの作成
            // マップコード
            AddMapcode(spotInfo);

            // 住所
            AddAddress(spotInfo);
        }

        /// <summary>
        /// 職場押下設定
        /// </summary>
        /// <param name="spotInfo">選択された職場</param>
        private void SetWorkSpotInfo(MFSpotInfoModel spotInfo)
        {
            // 表示データの作成
            // マップコード
            AddMapcode(spotInfo);

            // 住所
            AddAddress(spotInfo);
        }

        /// <summary>
        /// 一般スポット押下設定
        /// </summary>
        /// <param name="spotInfo">選択されたスポット</param>
        private void SetGeneralSpotInfo(MFSpotInfoModel spotInfo)
        {
            // 表示データの作成
            // 電話番号
            AddTel(spotInfo);

            // マップコード
            AddMapcode(spotInfo);

            // 住所
            AddAddress(spotInfo);

            // URL
            AddUrl(spotInfo);

            // 営業時間
            AddBusinessHour(spotInfo);

            // 定休日
            AddHoliday(spotInfo);

            // 駐車場
            AddParking(spotInfo);

            // 1行コメント
            AddOneComment(spotInfo);

            // 詳細コメント
            AddDetailComment(spotInfo);

            // 情報源
            AddInfoSource(spotInfo);
        }

        /// <summary>
        /// 駐車場押下設定
        /// </summary>
        /// <param name="spotInfo">選択された駐車場</param>
        private void SetParkingSpotInfo(MFSpotInfoModel spotInfo)
        {
            // 表示データの作成
            // 電話番号
            AddTel(spotInfo);

            // マップコード
            AddMapcode(spotInfo);

            // 住所
            AddAddress(spotInfo);
            
            // 詳細コメント
            AddDetailComment(spotInfo);
        }

        /// <summary>
        /// ガソリンスタンド押下設定
        /// </summary>
        /// <param name="spotInfo">選択されたガソリンスタンド</param>
        private void SetGasStationSpotInfo(MFSpotInfoModel spotInfo)
        {
            // 表示データの作成
            // 電話番号
            AddTel(spotInfo);

            // マップコード
            AddMapcode(spotInfo);

            // 住所
            AddAddress(spotInfo);
            
            // 詳細コメント
            AddDetailComment(spotInfo);
        }

        /// <summary>
        /// 電話を追加
        /// </summary>
        /// <param name="spotInfo">午規定スポットからコンバートするデータ</param>
        private void AddTel(MFSpotInfoModel spotInfo)
        {
            // The row is skipped when Tel is null or empty. The last two constructor flags are
            // false then true, which matches the URL row; every other normal row passes false,
            // false except the map-code row.
            if (!string.IsNullOrEmpty(spotInfo.Tel))
            {
                // デバッグ
                LibLog.MFLibLog.Instance.LogWrite(LibLog.MFLibLog.LogLevel.Debug, string.Format("spotInfo.Tel={0}", spotInfo.Tel));

                // The raw Tel string becomes the row label. TappedItem later prefixes it with the
                // tel scheme, so with "123" the URI is "tel:123".
                SpotInfoDetailList.Add(new MFSpotInfoDetailItemNormalModel(
                                            MFSpotInfo.Tel,
                                            MFUtility.Image(Images.SpotInfoCellTel),
                                            spotInfo.Tel,
                                            null,
                                            false,
                                            true)
                                            );
            }
        }

        /// <summary>
        /// マップコードを追加
        /// </summary>
        /// <param name="spotInfo">午規定スポットからコンバートするデータ</param>
        private void AddMapcode(MFSpotInfoModel spotInfo)
        {
            // This is the only row derived from other data rather than copied from a field. The
            // code is computed from the spot's latitude and longitude. The row is skipped when the
            // conversion yields null or empty.
            var mapCode = MFUtility.ConvertMapCode(spotInfo.Latitude, spotInfo.Longitude);
            if (!string.IsNullOrEmpty(mapCode))
            {
                // This is the only row with a second image, the logo, and the only one whose flags
                // are true then false.
                SpotInfoDetailList.Add(new MFSpotInfoDetailItemNormalModel(
                                            MFSpotInfo.Mapcode,
                                            MFUtility.Image(Images.SpotInfoCellMapCode),
                                            mapCode,
                                            MFUtility.Image(Images.SpotInfoCellMapCodeLogo),
                                            true,
                                            false)
                                            );
            }
        }

        /// <summary>
        /// 住所を追加
        /// </summary>
        /// <param name="spotInfo">午規定スポットからコンバートするデータ</param>
        private void AddAddress(MFSpotInfoModel spotInfo)
        {
            // The label has at most two lines: an optional zip-code line, then either the address
            // or a placeholder text.
            var addressBuilder = new StringBuilder();
            if (!string.IsNullOrEmpty(spotInfo.Zipcode))
            {
                // デバッグ
                LibLog.MFLibLog.Instance.LogWrite(LibLog.MFLibLog.LogLevel.Debug, string.Format("spotInfo.Zipcode={0}", spotInfo.Zipcode));

                // AppendLine ends the zip-code line with a newline. With a zip code Z and address
                // A, the label is the zip mark plus Z, a line break, then A.
                addressBuilder.AppendLine(Strings.CommonPartsZipCodeMark + spotInfo.Zipcode);
            }

            // The address text is chosen in a fixed order: the spot's own address, then a
            // "getting" placeholder, then a not-found text.
            if (!string.IsNullOrEmpty(spotInfo.Address))
            {
                // デバッグ
                LibLog.MFLibLog.Instance.LogWrite(LibLog.MFLibLog.LogLevel.Debug, string.Format("spotInfo.Address={0}", spotInfo.Address));

                addressBuilder.Append(spotInfo.Address);
            }
            else if (spotInfo.Type == SpotType.Temp	&&
                     MFUserPreferenceModel.Instance.UseOnlineData)
            {
                // The "getting" placeholder is used only for a temporary spot with no address
                // while online data is enabled. The Address setter, reached through UpdateAddress
                // in the spot info view model, can replace it later.
                addressBuilder.Append(Strings.SpotInfoAddressNameGetting);
            }
            else
            {
                // This fallback applies to every other spot with no address, including a temporary
                // spot when online data is off. It is the same text UpdateAddress uses for an
                // empty address.
                addressBuilder.Append(Strings.SpotInfoAppropriateAddressNotFound);
            }

            // Unlike the other rows, the address row is added unconditionally. Even with no zip
            // code and no address, the panel shows one address row with a fallback text.
            SpotInfoDetailList.Add(new MFSpotInfoDetailItemNormalModel(
                                        MFSpotInfo.Address,
                                        MFUtility.Image(Images.SpotInfoCellAddress),
                                        addressBuilder.ToString(),
                                        null,
                                        false,
                                        false)
                                        );
        }

        /// <summary>
        /// サイトを追加
        /// </summary>
        /// <param name="spotInfo">午規定スポットからコンバートするデータ</param>
        private void AddUrl(MFSpotInfoModel spotInfo)
        {
            // The row is skipped when Url is null or empty. The string is not checked here; it is
            // first parsed as a URI only when the row is tapped.
            if (!string.IsNullOrEmpty(spotInfo.Url))
            {
                // デバッグ
                LibLog.MFLibLog.Instance.LogWrite(LibLog.MFLibLog.LogLevel.Debug, string.Format("spotInfo.Url={0}", spotInfo.Url));

                // The label holds the whole URL as given. TappedItem hands it to new Uri without
                // adding a scheme.
                SpotInfoDetailList.Add(new MFSpotInfoDetailItemNormalModel(
                                            MFSpotInfo.Url,
                                            MFUtility.Image(Images.SpotInfoCellUrl),
                                            spotInfo.Url,
                                            null,
                                            false,
                                            true)
                                            );
            }
        }

        /// <summary>
        /// 営業時間を追加
        /// </summary>
        /// <param name="spotInfo">午規定スポットからコンバートするデータ</param>
        private void AddBusinessHour(MFSpotInfoModel spotInfo)
        {
            // Business hours are added only from the bookmark and general paths, and only when the
            // text is non-empty.
            if (!string.IsNullOrEmpty(spotInfo.BusinessHour))
            {
                // デバッグ
                LibLog.MFLibLog.Instance.LogWrite(LibLog.MFLibLog.LogLevel.Debug, string.Format("spotInfo.BusinessHour={0}", spotInfo.BusinessHour));

                SpotInfoDetailList.Add(new MFSpotInfoDetailItemNormalModel(
                                            MFSpotInfo.BusinessHour,
                                            MFUtility.Image(Images.SpotInfoCellBusinessHours),
                                            spotInfo.BusinessHour,
                                            null,
                                            false,
                                            false));
            }
        }

        /// <summary>
        /// 定休日を追加
        /// </summary>
        /// <param name="spotInfo">午規定スポットからコンバートするデータ</param>
        private void AddHoliday(MFSpotInfoModel spotInfo)
        {
            // Holiday text follows the same rule: added for bookmark and general spots only when
            // non-empty.
            if (!string.IsNullOrEmpty(spotInfo.Holiday))
            {
                // デバッグ
                LibLog.MFLibLog.Instance.LogWrite(LibLog.MFLibLog.LogLevel.Debug, string.Format("spotInfo.Holiday={0}", spotInfo.Holiday));

                SpotInfoDetailList.Add(new MFSpotInfoDetailItemNormalModel(
                                            MFSpotInfo.Holiday,
                                            MFUtility.Image(Images.SpotInfoCellHoliday),
                                            spotInfo.Holiday,
                                            null,
                                            false,
                                            false));
            }
        }

        /// <summary>
        /// 駐車場を追加
        /// </summary>
        /// <param name="spotInfo">午規定スポットからコンバートするデータ</param>
        private void AddParking(MFSpotInfoModel spotInfo)
        {
            // Parking text follows the same rule: added for bookmark and general spots only when
            // non-empty.
            if (!string.IsNullOrEmpty(spotInfo.Parking))
            {
                // デバッグ
                LibLog.MFLibLog.Instance.LogWrite(LibLog.MFLibLog.LogLevel.Debug, string.Format("spotInfo.Parking={0}", spotInfo.Parking));

                SpotInfoDetailList.Add(new MFSpotInfoDetailItemNormalModel(
                                            MFSpotInfo.Parking,
                                            MFUtility.Image(Images.SpotInfoCellParking),
                                            spotInfo.Parking,
                                            null,
                                            false,
                                            false));
            }
        }

        /// <summary>
        /// 1行コメントを追加
        /// </summary>
        /// <param name="spotInfo">午規定スポットからコンバートするデータ</param>
        private void AddOneComment(MFSpotInfoModel spotInfo)
        {
            // The one-line comment is added for bookmark and general spots only when non-empty.
            if (!string.IsNullOrEmpty(spotInfo.OneComment))
            {
                // デバッグ
                LibLog.MFLibLog.Instance.LogWrite(LibLog.MFLibLog.LogLevel.Debug, string.Format("spotInfo.OneComment={0}", spotInfo.OneComment));

                SpotInfoDetailList.Add(new MFSpotInfoDetailItemNormalModel(
                                            MFSpotInfo.OneComment,
                                            MFUtility.Image(Images.SpotInfoCellOneLineComment),
                                            spotInfo.OneComment,
                                            null,
                                            false,
                                            false));
            }
        }

        /// <summary>
        /// 詳細コメントを追加
        /// </summary>
        /// <param name="spotInfo">午規定スポットからコンバートするデータ</param>
        private void AddDetailComment(MFSpotInfoModel spotInfo)
        {
            // The detail comment is the one optional row shared by bookmark, general, parking and
            // gas-station spots. It is skipped when empty.
            if (!string.IsNullOrEmpty(spotInfo.DetailComment))
            {
                // デバッグ
                LibLog.MFLibLog.Instance.LogWrite(LibLog.MFLibLog.LogLevel.Debug, string.Format("spotInfo.DetailComment={0}", spotInfo.DetailComment));

                SpotInfoDetailList.Add(new MFSpotInfoDetailItemNormalModel(
                                            MFSpotInfo.DetailComment,
                                            MFUtility.Image(Images.SpotInfoCellDetailComment),
                                            spotInfo.DetailComment,
                                            null,
                                            false,
                                            false));
            }
        }

        /// <summary>
        /// 情報源を追加
        /// </summary>
        /// <param name="spotInfo">午規定スポットからコンバートするデータ</param>
        private void AddInfoSource(MFSpotInfoModel spotInfo)
        {
            if (!string.IsNullOrEmpty(spotInfo.InfoSource))
            {
                // デバッグ
                LibLog.MFLibLog.Instance.LogWrite(LibLog.MFLibLog.LogLevel.Debug, string.Format("spotInfo.InfoSource={0}", spotInfo.InfoSource));

                // This row uses a different item model. It takes a null second argument and none
                // of the image or flag values the normal rows pass. TappedItem ignores taps on it
                // because it is neither Tel nor Url.
                SpotInfoDetailList.Add(new MFSpotInfoDetailItemInfoSourceModel(
                                            MFSpotInfo.InfoSource,
                                            null,
                                            spotInfo.InfoSource));
            }
        }

        /// <summary>
        /// メモを追加
        /// </summary>
        /// <param name="spotInfo">午規定スポットからコンバートするデータ</param>
        private void AddMemo(MFSpotInfoModel spotInfo)
        {
            // Only SetBookmarkSpotInfo calls this helper, so a memo row appears only for
            // bookmarks.
            if (!string.IsNullOrEmpty(spotInfo.Memo))
            {
                // デバッグ
                LibLog.MFLibLog.Instance.LogWrite(LibLog.MFLibLog.LogLevel.Debug, string.Format("spotInfo.Memo={0}", spotInfo.Memo));

                SpotInfoDetailList.Add(new MFSpotInfoDetailItemNormalModel(
                                            MFSpotInfo.Memo,
                                            MFUtility.Image(Images.SpotInfoCellMemo),
                                            spotInfo.Memo,
                                            null,
                                            false,
                                            false));
            }
        }

        /// <summary>
        /// スポットアイテムがタップされた時の処理を行う
        /// </summary>
        /// <param name="item">タップされたスポットアイテム</param>
        private void TappedItem(MFSpotInfoDetailItemBaseModel item)
        {
            // A null parameter, for example a tap that carries no row, is ignored.
            if (item == null)
            {
                return;
            }

            // Only phone and URL rows react to taps; taps on any other row fall through both
            // branches and do nothing.
            if (item.SpotInfo == MFSpotInfo.Tel)
            {
                // 電話番号

                // デバッグ
                LibLog.MFLibLog.Instance.LogWrite(LibLog.MFLibLog.LogLevel.Debug, string.Format("item.Label={0}", item.Label));

                // The try covers only code that runs now. On iOS the dial happens later inside the
                // alert callback, which runs outside this try block.
                try
                {
                    // iOSの場合のみ、確認のAlertを出す
                    if (Device.OS == TargetPlatform.iOS)
                    {
                        // The alert title is the phone number itself. The callback receives true
                        // only when the call button was chosen.
                        MFDisplayAlertParameter displayAlertParameter = new MFDisplayAlertParameter()
                        {
                            Title = item.Label,
                            Accept = Strings.CommonPartsPhoneCall,
                            Cancel = Strings.CommonPartsCancel,
                            Callback = (result) =>
                            {
                                // OKが押下されたら
                                if (result)
                                {
                                    // The dial runs only on confirmation, building the same tel
                                    // URI as the non-iOS branch.
                                    Device.OpenUri(new Uri(TelUriScheme + item.Label));
                                }
                            }
                        };

                        // The alert is not shown directly. A show-common-view message carrying the
                        // parameters is sent through MessagingCenter, keyed by the DisplayAlert
                        // message name. Only a subscriber listening under that key displays it.
                        MessagingCenter.Send(
                                              new MFShowCommonViewMessage()
                                              {
                                                  Message = MFShowCommonViewMessage.MFMessage.DisplayAlert,
                                                  Parameter = displayAlertParameter
                                              }, MFShowCommonViewMessage.MFMessage.DisplayAlert.ToString());
                    }
                    else
                    {
                        // On platforms other than iOS the number is dialed at once, with no
                        // confirmation.
                        Device.OpenUri(new Uri(TelUriScheme + item.Label));
                    }
                }
                catch (Exception ex)
                {
                    // エラー
                    LibLog.MFLibLog.Instance.LogWrite(LibLog.MFLibLog.LogLevel.Error, string.Format("{0},{1}", ex.Message, ex.StackTrace));
                }
            }
            else if (item.SpotInfo == MFSpotInfo.Url)
            {
                // サイトのURL

                // デバッグ
                LibLog.MFLibLog.Instance.LogWrite(LibLog.MFLibLog.LogLevel.Debug, string.Format("item.Label={0}", item.Label));

                // The label is used as the whole URI, with no scheme added. An exception here is
                // logged and not rethrown.
                try
                {
                    Device.OpenUri(new Uri(item.Label));
                }
                catch (Exception ex)
                {
                    // エラー
                    LibLog.MFLibLog.Instance.LogWrite(LibLog.MFLibLog.LogLevel.Error, string.Format("{0},{1}", ex.Message, ex.StackTrace));
                }
            }
        }

        #endregion Private method
    }
}

/*
 * Holds the state of the spot information panel as one lazily created shared instance. That
 * instance owns a label view model and a detail view model and forwards each selected spot to
 * both. SetSpotInfo records where the panel was opened from. Setting SubContentsStep then rebuilds
 * the label's status flags from that step and the recorded origin, shows or hides the transparent
 * label, and broadcasts a change message. Because the origin is read only when the step changes,
 * it should be set with SetSpotInfo before the step for the route flags to match. A tap on the
 * transparent label in full screen starts navigation according to the origin.
 */
using System;
using System.Windows.Input;
using MapFan.Base;
using LanvaRex.Common.Message;
using LanvaRex.Common.Message.Parameter;
using MapFan.Models.SpotInfo;
using MapFan.Resources;
using MapFan.Views.SpotInfo;
using Xamarin.Forms;

namespace MapFan.ViewModels.SpotInfo
{
    /// <summary>
    /// スポット情報ViewModel
    /// </summary>
    internal class MFSpotInfoViewModel : MFViewModelBase
    {
        #region Enum

        /// <summary>
        /// スポット情報表示契機
        /// </summary>
        public enum MFFromAction
        {
            /// <summary>
            /// 未設定
            /// </summary>
            Init = 0,

            /// <summary>
            /// 地図画面から
            /// </summary>
            Map = 1,

            /// <summary>
            /// 地図画面から（経路あり）
            /// </summary>
            MapHasRoute = 2,

            /// <summary>
            /// 行き先設定画面から
            /// </summary>
            RoutePointSetting = 3,
        }

        #endregion // Enum


        #region Private members

        /// <summary>
        /// スポット情報表示契機
        /// </summary>
        private MFFromAction fromAction;

        /// <summary>
        /// スポット詳細情報画面の状態
        /// </summary>
        private SpotContentsStep subContentsStep;

        /// <summary>
        /// スポット詳細情報ラベルViewModel
        /// </summary>
        private MFSpotInfoLabelViewModel spotInfoLabelViewModel;

        /// <summary>
        /// スポット詳細情報ViewModel
        /// </summary>
        private MFSpotInfoDetailViewModel spotInfoDetailViewModel;

        /// <summary>
        /// スポット情報の制御情報
        /// </summary>
        private static Lazy<MFSpotInfoViewModel> instance = new Lazy<MFSpotInfoViewModel>(() => { return new MFSpotInfoViewModel(); });

        /// <summary>
        /// 透明ボタンのラベル状態
        /// </summary>
        private bool isCommonTransparentLabelVisible;

        #endregion Private members





        #region Public methods

        /// <summary>
        /// シングルトン用プロパティ.
        /// </summary>
        public static MFSpotInfoViewModel Instance
        {
            get
            {
                // Lazy creates the instance on first access only. With the constructor private,
                // every caller shares this one object and its child view models.
                return MFSpotInfoViewModel.instance.Value;
            }
        }

        /// <summary>
        /// スポット情報表示契機
        /// </summary>
        public MFFromAction FromAction
        {
            get
            {
                return this.fromAction;
            }
        }

        /// <summary>
        /// スポット詳細情報画面の状態
        /// </summary>
        public SpotContentsStep SubContentsStep
        {
            get
            {
                return subContentsStep;
            }

            set
            {
                // The value is not compared with the old one, so assigning the same step again
                // still recomputes the status and sends the message again. Unlike the other
                // properties, this one does not go through SetProperty.
                subContentsStep = value;

                ChangeSpotInfoStatus();
            }
        }

        /// <summary>
        /// 透明ボタンのラベル状態（true:表示中false:非表示）
        /// </summary>
        public bool IsCommonTransparentLabelVisible
        {
            get
            {
                return isCommonTransparentLabelVisible;
            }

            set
            {
                SetProperty(ref isCommonTransparentLabelVisible, value);
            }
        }

        /// <summary>
        /// ラベルTappedCommand
        /// </summary>
        public ICommand CommonTransparentLabelTappedCommand { get; private set; }

        /// <summary>
        /// スポット情報ラベルViewModel
        /// </summary>
        public MFSpotInfoLabelViewModel SpotInfoLabelViewModel
        {
            get { return spotInfoLabelViewModel; }
        }

        /// <summary>
        /// スポット詳細情報ViewModel
        /// </summary>
        public MFSpotInfoDetailViewModel SpotInfoDetailViewModel
        {
            get { return spotInfoDetailViewModel; }
        }

        /// <summary>
        /// スポット情報の設定を行う
        /// </summary>
        /// <param name="fromAction">スポット情報表示契機</param>
        /// <param name="spotInfo">スポット情報</param>
        public void SetSpotInfo(MFFromAction fromAction, MFSpotInfoModel spotInfo)
        {
            // Storing the origin does not recompute the label status; that happens only on the
            // next SubContentsStep assignment.
            this.fromAction = fromAction;

            // ラベル設定
            spotInfoLabelViewModel.SetSpotInfoLabel(spotInfo);

            // 詳細情報設定
            spotInfoDetailViewModel.SetSpotInfoDetail(spotInfo);
        }

        /// <summary>
        /// スポットの名前を更新する
        /// </summary>
        /// <param name="title">名称</param>
        public void UpdateTitle(string title)
        {
            // 名称
            if (!string.IsNullOrEmpty(title))
            {
                // The new title is written onto the existing label object, not onto a replaced
                // one.
                spotInfoLabelViewModel.SpotInfoLabel.Title = title;
            }
            else
            {
                // 適当な名称に設定できる情報がなかった場合
                spotInfoLabelViewModel.SpotInfoLabel.Title = Strings.SpotInfoAppropriateTitleNotFound;
            }
        }

        /// <summary>
        /// 住所を更新する
        /// </summary>
        /// <param name="address">住所</param>
        public void UpdateAddress(string address)
        {
            // スポット詳細情報表示用データリスト設定
            if (!string.IsNullOrEmpty(address))
            {
                // This goes through the detail view model's Address setter, which replaces the
                // whole address row label, including any zip-code line. A null or empty address
                // falls back to the not-found text.
                spotInfoDetailViewModel.Address = address;
            }
            else
            {
                // 適当な住所に設定できる情報がなかった場合
                spotInfoDetailViewModel.Address = Strings.SpotInfoAppropriateAddressNotFound;
            }
        }
        #endregion Public methods





        #region Constructors

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        private MFSpotInfoViewModel()
        {
            // Init adds no route flag in ChangeSpotInfoStatus and makes the transparent-label tap
            // do nothing.
            this.fromAction = MFFromAction.Init;
            this.IsCommonTransparentLabelVisible = false;

            this.CommonTransparentLabelTappedCommand = new Command(TappedCommonTransparentLabel);
            this.spotInfoLabelViewModel = new MFSpotInfoLabelViewModel();
            this.spotInfoDetailViewModel = new MFSpotInfoDetailViewModel();
        }

        #endregion Constructors





        #region Private method

        /// <summary>
        /// スポット情報のステータスを変更する
        /// </summary>
        private void ChangeSpotInfoStatus()
        {
            // ステータスを初期化
            var status = MFSpotInfoLabelViewModel.HiddenStatus;

            // スポット情報ラベルの表示状態を設定する
            switch (this.subContentsStep)
            {
                // 非表示
                case SpotContentsStep.Init:
                // Init and Invisible keep the hidden status. A step value not listed here also
                // keeps it and leaves the transparent label as it was, since the switch has no
                // default.
                case SpotContentsStep.Invisible:
                    this.IsCommonTransparentLabelVisible = false;
                    break;

                // ラベル表示
                case SpotContentsStep.Label:
                    // Each visible step combines Visible with the flag for its own size. For
                    // example, Label opened from MapHasRoute becomes hidden | Visible | Label |
                    // HasRoute.
                    status |= MFSpotInfoLabelViewModel.MFSpotInfoLabelStatus.Visible;
                    status |= MFSpotInfoLabelViewModel.MFSpotInfoLabelStatus.Label;
                    this.IsCommonTransparentLabelVisible = false;
                    break;

                // 中ハーフ表示
                case SpotContentsStep.Middle:
                    status |= MFSpotInfoLabelViewModel.MFSpotInfoLabelStatus.Visible;
                    status |= MFSpotInfoLabelViewModel.MFSpotInfoLabelStatus.Middle;
                    this.IsCommonTransparentLabelVisible = false;
                    break;

                // 全面表示
                case SpotContentsStep.FullScreen:
                    status |= MFSpotInfoLabelViewModel.MFSpotInfoLabelStatus.Visible;
                    status |= MFSpotInfoLabelViewModel.MFSpotInfoLabelStatus.FullScreen;
                    // FullScreen is the only step that shows the transparent label, which matches
                    // the step check in TappedCommonTransparentLabel.
                    this.IsCommonTransparentLabelVisible = true;
                    break;
            }

            // The origin flags are added for every step, including Invisible. The plain Map and
            // Init origins add none.
            if (fromAction == MFFromAction.MapHasRoute)
            {
                status |= MFSpotInfoLabelViewModel.MFSpotInfoLabelStatus.HasRoute;
            }
            else if(fromAction == MFFromAction.RoutePointSetting)
            {
                status |= MFSpotInfoLabelViewModel.MFSpotInfoLabelStatus.RoutePointSetting;
                
            }

            // 設定
            this.SpotInfoLabelViewModel.Status = status;

            // ステータス変更の通知を行う
            MessagingCenter.Send(new MFPropertyChangedMessage()
            {
                Message = MFPropertyChangedMessage.MFMessage.ChangeSpotInfoStatus,
            },MFPropertyChangedMessage.MFMessage.ChangeSpotInfoStatus.ToString());
        }

        /// <summary>
        /// 透明ラベルが押下された時の処理
        /// </summary>
        private void TappedCommonTransparentLabel()
        {
            // Taps count only in full screen. A Map origin goes here, a MapHasRoute origin stops
            // by here, and Init or RoutePointSetting origins do nothing.
            if (subContentsStep == SpotContentsStep.FullScreen)
            {
                if (this.fromAction == MFFromAction.Map)
                {
                    // ここへ行く
                    spotInfoLabelViewModel.GoHere();
                }
                else if (this.fromAction == MFFromAction.MapHasRoute)
                {
                    // 途中スポットに行く
                    spotInfoLabelViewModel.StopByHere();
                }
            }
        }

        #endregion Private method
    }
}

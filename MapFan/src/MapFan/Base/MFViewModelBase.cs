/*
 * A base view model that holds indicator state, back-button policy and the return-to-calling-app
 * label, and exposes lifecycle hooks as commands. The constructor wraps each protected virtual
 * hook in a Command. MFPageBase executes these commands for every MFLayoutBase bound to the model
 * and reads IsShowDialogIndicator and the two Enable flags to decide whether to swallow the back
 * button. Subclasses change behaviour by overriding the hooks, since the command setters are
 * private. Label state comes from MFUrlSchemePublisherInfoModel.Instance:
 * ShowBackToApplicationLabelIfNeeded reads it, and the label's tap handlers clear it.
 */
using System.Windows.Input;
using Xamarin.Forms;

using MapFan.Common;
using MapFan.Models.Common;
using MapFan.Resources;
using MapFan.Utility;
using MapFan.ViewModels.Menu;
using MapFan.Models.UserPreference;
using MapFan.DependencyServices;
using LanvaRex.Common;

namespace MapFan.Base
{
    /// <summary>
    /// ViewModelの基底クラス.
    /// </summary>
    public class MFViewModelBase : MFBindableBase
    {
        /// <summary>
        /// インジケータの表示制御用メンバ変数
        /// </summary>
        bool showIndicator;

        /// <summary>
        /// インジケータのキャンセルボタンの表示制御用メンバ変数
        /// </summary>
        bool isIndicatorCancelButtonVisible;

        /// <summary>
        /// インジケータ表示種別用メンバ変数.
        /// </summary>
        MFIndicatorDisplayType indicatorDisplayType;

        /// <summary>
        /// BackToApplicationLabel表示フラグ.
        /// </summary>
        bool isVisibleBackToApplicationLabel;

        /// <summary>
        /// インジケータを表示しているか
        /// </summary>
        public bool IsShowDialogIndicator => showIndicator;

        /// <summary>
        /// インジケータの表示プロパティ.
        /// </summary>
        public bool ShowIndicator
        {
            get
            {
                return showIndicator;
            }
            set
            {
                // IsShowDialogIndicator reads the same field, so setting this also decides whether
                // MFPageBase swallows the back button.
                SetProperty(ref showIndicator, value, "ShowIndicator");
            }
        }

        /// <summary>
        /// メッセージ用メンバ変数.
        /// </summary>
        string message = string.Empty;

        /// <summary>
        /// インジケータに表示するメッセージ.
        /// </summary>
        public string Message
        {
            get
            {
                return message;
            }
            set
            {
                SetProperty(ref message, value, "Message");
            }
        }

        /// <summary>
        /// インジケータのキャンセルボタンを表示するかどうか
        /// </summary>
        public bool IsIndicatorCancelButtonVisible
        {
            get
            {
                return isIndicatorCancelButtonVisible;
            }
            set
            {
                SetProperty(ref isIndicatorCancelButtonVisible, value, "IsIndicatorCancelButtonVisible");
            }
        }

        /// <summary>
        /// インジケータ表示における、表示種別プロパティ.
        /// </summary>
        public MFIndicatorDisplayType IndicatorDisplayType
        {
            get
            {
                return indicatorDisplayType;
            }
            set
            {
                SetProperty(ref indicatorDisplayType, value, "IndicatorDisplayType");
            }
        }

        /// <summary>
        /// インジケータのキャンセルボタンタッチアップコマンド.
        /// </summary>
        public ICommand IndicatorCancelButtonTappedCommand { get; private set; }

        /// <summary>
        /// 前画面に戻るボタンイベント.
        /// </summary>
        public ICommand BackTappedCommand { get; private set; }

        /// <summary>
        /// 前画面に戻るボタンイベント.
        /// 拡張View表出がfalseの場合に実行されるイベント.
        /// </summary>
        public ICommand DisabledBackTappedCommand { get; private set; }

        /// <summary>
        /// OnActiveResume時のイベント.
        /// </summary>
        public ICommand OnActiveResumeCommand { get; private set; }

        /// <summary>
        /// OnPause時のイベント.
        /// </summary>
        public ICommand OnPauseCommand { get; private set; }

        /// <summary>
        /// OnSleep時のイベント.
        /// </summary>
        public ICommand OnSleepCommand { get; private set; }

        /// <summary>
        /// OnAppearing時のイベント.
        /// </summary>
        public ICommand OnAppearingCommand { get; private set; }

        /// <summary>
        /// OnDisappearing時のイベント.
        /// </summary>
        public ICommand OnDisappearingCommand { get; private set; }

        /// <summary>
        /// インジケータのキャンセルが戻るボタンタッチでも有効かどうか
        /// </summary>
        public bool EnableBackTappedOnIndicator { get; set; } = true;

        /// <summary>
        /// 拡張View表出が戻るボタンタッチでも有効かどうか
        /// </summary>
        public bool EnablePopoutViewByBackTapped { get; set; } = true;

        /// <summary>
        /// BackToApplicationLabel表示フラグ.
        /// </summary>
        public bool IsVisibleBackToApplicationLabel
        {
            get
            {
                return isVisibleBackToApplicationLabel;
            }
            private set
            {
                // Private setter: only ShowBackToApplicationLabelIfNeeded and the two tap handlers
                // change visibility.
                SetProperty(ref isVisibleBackToApplicationLabel, value, nameof(IsVisibleBackToApplicationLabel));
            }
        }

        /// <summary>
        /// BackToApplicationLabel文言.
        /// </summary>
        public string BackToApplicationName
        {
            get
            {
                return backToApplicationName;
            }
            private set
            {
                // Written only in ShowBackToApplicationLabelIfNeeded; the last text is kept when
                // the label is hidden.
                SetProperty(ref backToApplicationName, value, nameof(BackToApplicationName));
            }
        }

        /// <summary>
        /// BackToApplicationLabel文言用メンバ変数.
        /// </summary>
        string backToApplicationName = string.Empty;

        /// <summary>
        /// BackToApplicationLabelのクローズイメージ.
        /// </summary>
        public ImageSource BackToApplicationCloseImage =>
            MFUtility.Image(Images.CommonBackToLabelClose);

        /// <summary>
        /// BackToApplicationNameタッチイベント.
        /// </summary>
        public ICommand BackToApplicationNameTappedCommand { get; private set; }

        /// <summary>
        /// BackToApplicationLabelのクローズイメージタッチイベント.
        /// </summary>
        public ICommand BackToApplicationLabelCloseImageTappedCommand { get; private set; }

        /// <summary>
        /// インジケータ表示種別.
        /// </summary>
        public enum MFIndicatorDisplayType
        {
            /// <summary>
            /// ルート探索以外.
            /// </summary>
            Others,
            /// <summary>
            /// ルート探索.
            /// </summary>
            RouteSearch,
            /// <summary>
            /// 現在地取得.
            /// </summary>
            LocationAcquiring
        }

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public MFViewModelBase()
        {
            // The commands are built with no canExecute delegate, so CanExecute returns true and
            // MFPageBase's checks pass. The page passed to Execute is ignored by these
            // parameterless actions.
            IndicatorCancelButtonTappedCommand = new Command(TappedIndicatorCancelButton);
            BackTappedCommand = new Command(TappedBack);
            DisabledBackTappedCommand = new Command(DisabledTappedBack);
            OnActiveResumeCommand = new Command(OnActiveResume);
            OnPauseCommand = new Command(OnPause);
            OnSleepCommand = new Command(OnSleep);
            OnAppearingCommand = new Command(OnAppearing);
            OnDisappearingCommand = new Command(OnDisappearing);
            BackToApplicationNameTappedCommand = new Command(TappedBackToApplicationName);
            BackToApplicationLabelCloseImageTappedCommand = new Command(TappedBackToApplicationLabelCloseImage);
        }

        /// <summary>
        /// BackToApplicationLabelを表示できる場合表示.
        /// </summary>
        public void ShowBackToApplicationLabelIfNeeded()
        {
            // Returns without touching the label on non-Android platforms and for MFMenuViewModel,
            // so there visibility stays at its current value, false unless set earlier.
            if (Device.OS != TargetPlatform.Android)
            {
                return;
            }
            if (this is MFMenuViewModel)
            {
                return;
            }
            // With no package name there is nothing to launch, so the label is hidden.
            if (string.IsNullOrEmpty(MFUrlSchemePublisherInfoModel.Instance.PackageName))
            {
                IsVisibleBackToApplicationLabel = false;
                return;
            }

            // A non-empty ApplicationName gives that name followed by Strings.CommonPartsBackTo;
            // an empty one falls back to Strings.CommonPartsBack alone.
            if (!string.IsNullOrEmpty(MFUrlSchemePublisherInfoModel.Instance.ApplicationName))
            {
                BackToApplicationName = MFUrlSchemePublisherInfoModel.Instance.ApplicationName + Strings.CommonPartsBackTo;
            }
            else
            {
                BackToApplicationName = Strings.CommonPartsBack;
            }

            IsVisibleBackToApplicationLabel = true;
        }

        /// <summary>
        /// インジケータのキャンセルボタンを押した時の処理.
        /// </summary>
        protected virtual void TappedIndicatorCancelButton()
        {
            // Hiding the indicator also re-enables back navigation in MFPageBase, since
            // IsShowDialogIndicator reads the same field.
            ShowIndicator = false;
        }

        /// <summary>
        /// 前画面に戻るボタンを押した時の処理.
        /// </summary>
        protected virtual void TappedBack()
        {
            // The target of BackTappedCommand, which MFPageBase runs when back is pressed while
            // the indicator shows and EnableBackTappedOnIndicator is true. An override that skips
            // the base call leaves the indicator up and back blocked.
            ShowIndicator = false;
        }

        /// <summary>
        /// 前画面に戻るボタンを押した時の処理.
        /// </summary>
        protected virtual void DisabledTappedBack()
        {
        }

        /// <summary>
        /// Activeになった時の処理.
        /// </summary>
        protected virtual void OnActiveResume()
        {
            // Clears the stored URL scheme data on every active-resume; an override that omits the
            // base call leaves that data in place.
            MFUserPreferenceModel.Instance.URLSchemeData = "";
        }

        /// <summary>
        /// ポーズ時の処理.
        /// </summary>
        protected virtual void OnPause()
        {
        }

        /// <summary>
        /// スリープした時の処理.
        /// </summary>
        protected virtual void OnSleep()
        {
        }

        /// <summary>
        /// 表示時の処理.
        /// </summary>
        protected virtual void OnAppearing()
        {
        }

        /// <summary>
        /// 消えた時の処理.
        /// </summary>
        protected virtual void OnDisappearing()
        {
        }

        /// <summary>
        /// BackToApplicationNameをタッチした時の処理.
        /// </summary>
        void TappedBackToApplicationName()
        {
            // Tries to launch the recorded package; on success the label is left as it is. On
            // failure the publisher info is cleared and the label hidden before the alert appears,
            // and the alert's OK action does nothing.
            if (!DependencyService.Get<MFIMethods>().LaunchApplication(MFUrlSchemePublisherInfoModel.Instance.PackageName))
            {
                MFUrlSchemePublisherInfoModel.Instance.Clear();
                IsVisibleBackToApplicationLabel = false;
                var parameter = new MFDialogParameter
                {
                    Message = Strings.LaunchApplicationErrorAlertMessage,
                    PositiveButtonTitle = Strings.CommonPartsOK,
                    PositiveEvent = () => { }
                };
                DependencyService.Get<MFISimpleAlertDialog>().Show(parameter);

            }
        }

        /// <summary>
        /// BackToApplicationLabelのクローズイメージをタッチした時の処理.
        /// </summary>
        void TappedBackToApplicationLabelCloseImage()
        {
            // Closing the label clears the publisher info as well as hiding it.
            MFUrlSchemePublisherInfoModel.Instance.Clear();
            IsVisibleBackToApplicationLabel = false;
        }
    }
}

/*
 * Backs the general terms screen. Two commands open the terms page and the privacy policy page in
 * the device browser. A third records agreement in the user preference singleton and asks, through
 * MessagingCenter, for the main page to be replaced by the login page.
 */
using System;
using Xamarin.Forms;
using sys = System;
using System.Windows.Input;

using MapFan.Base;
using MapFan.Common;
using LanvaRex.Common.Message;
using MapFan.Models.UserPreference;
using MapFan.Resources;
using MapFan.Utility;
using MapFan.Views;
using MapFan.Models.History;

namespace MapFan.ViewModels.Terms
{
    /// <summary>
    /// 利用規約View用モデルクラス
    /// </summary>
    internal class MFTermsViewModel : MFViewModelBase
    {
        #region プロパティ
        /// <summary>
        /// MapFanロゴImage
        /// </summary>
        public ImageSource MapFanLogoImage
        {
            get { return MFUtility.ImagePath(Images.SplashLogo); }
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// 利用規約ビューモデルコンストラクタ
        /// </summary>
        public MFTermsViewModel()
        {
            // スワイプのみ許可
            EnablePopoutViewByBackTapped = false;
            // As with each command here, no can-execute predicate is given; the two display
            // handlers call OpenUri without a try block, so any error it raises leaves the
            // handler.
            DisplayTermsButtonTappedCommand = new Command(OnDisplayTermsButton);
            DisplayPrivacyPolicyButtonTappedCommand = new Command(OnDisplayPrivacyPolicyButton);
            // Agreeing sets TermsAgreeStatus and sends a LoginPage setup message with Parameter
            // set to true, keyed by the enum value's name. There is no tap flag here, so each tap
            // writes the preference and sends the message again.
            AgreeTermsButtonTappedCommand = new Command(OnAgreeTermsButton);
        }
        #endregion

        #region PUBLIC
        /// <summary>
        /// 利用規約表示ボタン をタップしたときのコマンド公開プロパティ
        /// </summary>
        public ICommand DisplayTermsButtonTappedCommand { get; private set; }

        /// <summary>
        /// プライバシーポリシー表示ボタン をタップしたときのコマンド公開プロパティ
        /// </summary>
        public ICommand DisplayPrivacyPolicyButtonTappedCommand { get; private set; }

        /// <summary>
        /// 同意ボタン をタップしたときのコマンド公開プロパティ
        /// </summary>
        public ICommand AgreeTermsButtonTappedCommand { get; private set; }
        #endregion

        #region PRIVATE
        /// <summary>
        /// 利用規約表示ボタンタップ時のコマンドハンドラメソッド
        /// </summary>
        private void OnDisplayTermsButton(Object sender)
        {
            // 利用規約を開く
            Device.OpenUri(new Uri(Strings.UrlTerm));
        }

        /// <summary>
        /// プライバシーポリシー表示ボタンタップ時のコマンドハンドラメソッド
        /// </summary>
        private void OnDisplayPrivacyPolicyButton(Object sender)
        {
            // プライバシーポリシーを開く
            Device.OpenUri(new Uri(Strings.UrlPrivacyPolicy));
        }

        /// <summary>
        /// 同意ボタンタップ時のコマンドハンドラメソッド
        /// </summary>
        private void OnAgreeTermsButton(Object sender)
        {
            // 利用規約に同意
            MFUserPreferenceModel.Instance.TermsAgreeStatus = true;

            // メインページをログインページで差し替え
            MessagingCenter.Send<MFSetupMainPageMessage>(new MFSetupMainPageMessage() { Message = MFSetupMainPageMessage.MFMessage.LoginPage, Parameter = true},
                                                         MFSetupMainPageMessage.MFMessage.LoginPage.ToString());
        }
        #endregion

    }
}

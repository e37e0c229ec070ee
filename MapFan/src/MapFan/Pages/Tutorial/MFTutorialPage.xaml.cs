/*
 * Shows the tutorial page on first start. The start button clears the first-start flag in user
 * preferences and asks, by message, for the main page to be set up as the login page.
 */
using System;
using Xamarin.Forms;

using MapFan.Base;
using MapFan.Models.UserPreference;
using LanvaRex.Common.Message;

namespace MapFan.Pages.Tutorial
{
    /// <summary>
    /// チュートリアル画面. 初回起動時に表示する.
    /// </summary>
    public partial class MFTutorialPage : MFPageBase
    {
        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public MFTutorialPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 開始ボタン押下時. 初回起動を終え、ログイン画面へ進む.
        /// </summary>
        void OnStartButtonClicked(object sender, EventArgs e)
        {
            // Clears the flag before the message is sent, so the tutorial is already marked done
            // when the main page changes.
            MFUserPreferenceModel.Instance.FirstStart = false;
            // The key is the enum member's name, so only subscribers that registered under
            // LoginPage receive it. Parameter is sent as true.
            MessagingCenter.Send(new MFSetupMainPageMessage() { Message = MFSetupMainPageMessage.MFMessage.LoginPage, Parameter = true },
                                 MFSetupMainPageMessage.MFMessage.LoginPage.ToString());
        }
    }
}

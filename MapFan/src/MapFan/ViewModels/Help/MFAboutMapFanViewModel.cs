/*
 * Backs the "about" screen. It exposes a header image, the application name and a formatted
 * version string, each fetched fresh on every read. It fills a StackLayout that the view passes in
 * with the open-source notices, once per instance, from inside the constructor. The back-button
 * command and the DisabledTappedBack override both go through Dismiss, which pops the page from
 * the navigation stack the view supplied. Only the two-argument constructor is usable from
 * outside, so every instance has its navigation and layout set before the list is built.
 */
#region using


using System;
using System.Collections.Generic;
using System.Windows.Input;
using MapFan.Base;
using MapFan.Common;
using MapFan.DependencyServices;
using MapFan.Utility;
using Xamarin.Forms;
using MapFan.Resources;

#endregion


namespace MapFan.ViewModels.Help
{
    /// <summary>
    /// [MapFan]MapFanについて画面ViewModelクラス
    /// </summary>
    /// <seealso cref="MapFan.Base.MFViewModelBase" />
    public class MFAboutMapFanViewModel : MFViewModelBase
    {

        /// <summary>
        /// A new ImageSource is requested from MFUtility.Image on every read; nothing is cached in
        /// the view model.
        /// </summary>
        public ImageSource HeaderImage
        {
            get
            {
                return MFUtility.Image(Images.CommonBackWhite);
            }
        }

        /// <summary>
        /// アプリケーション名を取得
        /// </summary>
        /// <value>
        /// アプリケーション名
        /// </value>
        public string ApplicationName
        {
            get
            {
                // The platform service is resolved through DependencyService on each get, so every
                // binding read asks the platform again.
                return DependencyService.Get<MFIMethods>().ApplicationName();
            }
        }

        /// <summary>
        /// バーション情報を取得
        /// </summary>
        /// <value>
        /// バージョン情報
        /// </value>
        public string ApplicationVersion
        {
            get
            {
                // The version name fills the format's {0} placeholder; String.Format ignores extra
                // arguments, so a format without a placeholder would drop the version silently.
                string versionFormat = Strings.HelpVersionFormat;
                return String.Format(versionFormat, DependencyService.Get<MFIMethods>().VersionName());
            }
        }

        /// <summary>
        /// Back Button押下処理
        /// </summary>
        /// <value>
        /// Back押下処理
        /// </value>
        public ICommand BackButtonTappedCommand { get; private set; }


        #region プライベートフィールド
        /// <summary>
        /// 画面遷移用オブジェクト
        /// </summary>
        private readonly INavigation navigation = null;
        /// <summary>
        /// Owned by the view: this class only appends labels to it and never clears it.
        /// </summary>
        private readonly StackLayout openSourceLayout = null;
        #endregion プライベートフィールド

        /// <summary>
        /// [MapFan]オープンソースリスト
        /// </summary>
        private readonly Dictionary<string, List<string>> openSourceContents = new Dictionary<string, List<string>>
        {
            { Strings.HelpOpenSourceNewtonsoftTitle, new List<String>{ Strings.HelpOpenSourceNewtonsoftDescription }},
            { Strings.HelpOpenSourceSQLiteTitle, new List<String>{ Strings.HelpOpenSourceSQLiteDescription }},
            { Strings.HelpOpenSourceOpenSSLTitle, new List<String>{ Strings.HelpOpenSourceOpenSSLDescription1, Strings.HelpOpenSourceOpenSSLDescription2 }},
            { Strings.HelpOpenSourceHtmlAgilityPackTitle, new List<String>{ Strings.HelpOpenSourceHtmlAgilityPackDescription }},
            { Strings.HelpOpenSourceReachabilityTitle, new List<String>{ Strings.HelpOpenSourceReachabilityDescription }},
            { Strings.HelpOpenSourceXamarinInAppBillingTitle, new List<String>{ Strings.HelpOpenSourceXamarinInAppBillingDescription1, Strings.HelpOpenSourceXamarinInAppBillingDescription2, Strings.HelpOpenSourceXamarinInAppBillingDescription3 }},
            { Strings.HelpOpenSourceXamarinComponentforGoogleAnalyticsforiOSTitle, new List<String>{ Strings.HelpOpenSourceXamarinComponentforGoogleAnalyticsforiOSDescription }},
            { Strings.HelpOpenSourceAWSSDKforAndroidTitle, new List<String>{ Strings.HelpOpenSourceAWSSDKforAndroidDescription1, Strings.HelpOpenSourceAWSSDKforAndroidDescription2, Strings.HelpOpenSourceAWSSDKforAndroidDescription3, Strings.HelpOpenSourceAWSSDKforAndroidDescription4, Strings.HelpOpenSourceAWSSDKforAndroidDescription5, Strings.HelpOpenSourceAWSSDKforAndroidDescription6, Strings.HelpOpenSourceAWSSDKforAndroidDescription7, Strings.HelpOpenSourceAWSSDKforAndroidDescription8 }},
            { Strings.HelpOpenSourceApacheCommonsTitle, new List<String>{ Strings.HelpOpenSourceApacheCommonsDescription1, Strings.HelpOpenSourceApacheCommonsDescription2, Strings.HelpOpenSourceApacheCommonsDescription3 }}
        };

        /// <summary>
        /// コンストラクタ（外部からの生成不可）
        /// </summary>
        private MFAboutMapFanViewModel()
        {
        }

        /// <summary>
        /// Field initializers run before this body, so openSourceContents is already populated when
        /// CreateOpenSourceList runs. If two title strings were equal, that initializer would throw
        /// ArgumentException and construction would fail. A null layout would fail inside
        /// CreateOpenSourceList.
        /// </summary>
        public MFAboutMapFanViewModel(INavigation navigation, StackLayout openSourceLayout)
        {
            this.navigation = navigation;
            this.openSourceLayout = openSourceLayout;
            this.EnablePopoutViewByBackTapped = false;
            this.BackButtonTappedCommand = new Command(OnBackButton);
            // Must stay after the field assignments, because it reads openSourceLayout.
            CreateOpenSourceList();
        }

        /// <summary>
        /// 戻る操作時の処理（画面を閉じる）
        /// </summary>
        protected override void DisabledTappedBack()
        {
            // Closes the page the same way the back-button command does.
            this.Dismiss();
        }

        /// <summary>
        /// 画面を閉じる
        /// </summary>
        private async void Dismiss()
        {
            // Dismiss is async void, so callers return before the pop completes and cannot await
            // it or observe its exceptions.
            await this.navigation.PopAsync();
        }

        /// <summary>
        /// [MapFan]タイトルラベル作成
        /// </summary>
        ///
        /// <param name="title">[in] タイトル</param>
        ///
        /// <returns>Label</returns>
        private Label CreateTitleLabel(string title)
        {
            Label titleLabel = new Label
            {
                Text = title,
                FontSize = Convert.ToDouble(Dimensions.Font16),
                TextColor = Color.FromHex(Colors.CommonFontGrayFF)
            };
            // Thickness is left, top, right, bottom. Titles get Padding16 above them and nothing
            // below, so each title is spaced from the block before it.
            titleLabel.Margin = new Thickness(Convert.ToDouble(Dimensions.Padding16), Convert.ToDouble(Dimensions.Padding16), Convert.ToDouble(Dimensions.Padding16), Convert.ToDouble(Dimensions.Padding00));
            return titleLabel;
        }

        /// <summary>
        /// [MapFan]コンテンツラベル作成
        /// </summary>
        ///
        /// <param name="contents">[in] コンテンツ</param>
        ///
        /// <returns>Label</returns>
        private Label CreateContentsLabel(string contents)
        {
            Label contentsLabel = new Label
            {
                Text = contents,
                FontSize = Convert.ToDouble(Dimensions.Font12),
                TextColor = Color.FromHex(Colors.CommonFontGrayFF)
            };
            // The top margin is Padding08 instead of the titles' Padding16, so descriptions sit
            // closer to their title than titles sit to the previous entry.
            contentsLabel.Margin = new Thickness(Convert.ToDouble(Dimensions.Padding16), Convert.ToDouble(Dimensions.Padding08), Convert.ToDouble(Dimensions.Padding16), Convert.ToDouble(Dimensions.Padding00));
            return contentsLabel;
        }

        /// <summary>
        /// [MapFan]オープンソースリスト描画
        /// </summary>
        private void CreateOpenSourceList()
        {
            // Each entry adds one title label and then one label per description. The nine entries
            // hold 21 descriptions in total (for example, OpenSSL adds one title plus two
            // descriptions), which gives 30 labels.
            foreach (var item in this.openSourceContents)
            {
                this.openSourceLayout.Children.Add(CreateTitleLabel(item.Key));
                foreach (string content in item.Value)
                {
                    this.openSourceLayout.Children.Add(CreateContentsLabel(content));
                }
            }
        }

        /// <summary>
        /// Back Button押下時に呼ばれる関数
        /// </summary>
        private void OnBackButton(object sender)
        {
            // The sender argument is the command parameter passed by Command and is ignored.
            this.Dismiss();
        }

    }
}

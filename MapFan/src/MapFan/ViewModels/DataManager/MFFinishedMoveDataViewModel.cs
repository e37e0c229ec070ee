/*
 * Shows the screen at the end of a data move, and its only action closes the whole application
 * through the platform's dependency service. OnAppearing logs an analytics screen view. The OK tap
 * has no repeat guard and no page navigation.
 */
using MapFan.Utility;
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace MapFan.ViewModels.DataManager
{
    internal class MFFinishedMoveDataViewModel : Base.MFViewModelBase
    {
        private INavigation navigation;
        public ICommand OkButtonTappedCommand
        {
            get;
            private set;
        }

        private MFFinishedMoveDataViewModel() { }

        public MFFinishedMoveDataViewModel(INavigation navigation)
        {
            this.navigation = navigation;
            // The normal back-tap pop is turned off, leaving OK as the only way out of this page.
            this.EnablePopoutViewByBackTapped = false;
            OkButtonTappedCommand = new Command((sender)=>OnOKButton(sender));
        }

        protected override void OnAppearing()
        {
            LibGoogleAnalytics.MFAnalytics.Instance.TrackingView(Resources.GoogleAnalytics.GAScreenDataManagerFinishedMoveData);
        }

        /// <summary>
        /// アプリを終了する
        /// </summary>
        private void CloseApp()
        {
            // アプリを終了
            DependencyServices.MFIMethods methods = DependencyService.Get<DependencyServices.MFIMethods>();
            // Closing is left to the platform's MFIMethods implementation obtained from
            // DependencyService.
            methods.CloseApp();
        }

        private void OnOKButton(Object sender)
        {
            // There is no canExecuteCommand guard here, so each tap calls CloseApp directly.
            CloseApp();
        }
    }
}

using System;
using System.Globalization;
using System.Linq;
using System.Resources;
using LanvaRex.Common.Message;
using LanvaRex.Layouts.Billing;
using MapFan;
using MapFan.Base;
using MapFan.Common;
using MapFan.Models.UserPreference;
using MapFan.Pages;
using MapFan.Pages.Billing;
using MapFan.Pages.Terms;
using MapFan.Pages.Tutorial;
using MapFan.Utility;
using Xamarin.Forms;
using Xunit;
using static Tests.TestHelpers;

namespace Tests
{
	/// <summary>
	/// The app's start, as the Android head runs it: Forms is initialised, the App is created and
	/// started, and the activity's resume reaches it as the OnActiveResume message. The app's
	/// state (preferences, MessagingCenter, the current Application) is shared, so the 023 test
	/// classes run one after another in one collection.
	/// </summary>
	[Collection("Billing")]
	public class MapFanCoreTests
	{
		static readonly ResourceManager Strings = new ResourceManager("MapFan.Resources.Strings", typeof(App).Assembly);

		static App StartApp()
		{
			// The Android head initialises Forms from its own assembly, which holds the Android side
			// of the DependencyService interfaces.
			Forms.Init(new Android.App.Activity(), null, typeof(MapFan.Droid.MainActivity).Assembly);
			// Earlier tests' apps, which no one holds any more, still answer the app's messages until they are
			// collected: they go first, as they would with a new process.
			GC.Collect();
			GC.WaitForPendingFinalizers();
			var app = new App();
			Application.Current = app;
			Assert.IsType<MFFirstPage>(app.MainPage);
			app.SendStart();
			MessagingCenter.Send(new MFShowCommonViewMessage() { Message = MFShowCommonViewMessage.MFMessage.OnActiveResume },
				MFShowCommonViewMessage.MFMessage.OnActiveResume.ToString());
			return app;
		}

		static T WaitForMainPage<T>(App app) where T : Page
		{
			// The master-detail page is built after an await, so it may come a moment later.
			WaitUntil(() => app.MainPage is T);
			return Assert.IsType<T>(app.MainPage);
		}

		/// <summary>
		/// Taps the button of the page that runs the given command of the view model it shows.
		/// </summary>
		static void Tap(Element root, object viewModel, string command)
		{
			var wanted = viewModel.GetType().GetProperty(command).GetValue(viewModel);
			var button = Descendants(root).OfType<Button>().FirstOrDefault(b => b.Command == wanted);
			Assert.NotNull(button);
			((IButtonController)button).SendClicked();
		}

		static void AssertMapShown(App app)
		{
			var masterDetailPage = WaitForMainPage<MFMasterDetailPage>(app);
			Assert.IsType<MFMasterPage>(masterDetailPage.Master);
			var detailPage = masterDetailPage.FindByName<MFDetailPage>("pageDetail");
			Assert.NotNull(detailPage.MapLayout);
			Assert.Same(detailPage, ((NavigationPage)masterDetailPage.Detail).RootPage);
			// Stop the app as the activity's pause does, so its handlers leave MessagingCenter.
			app.SendSleep();
		}

		[Fact]
		public void FirstRunGoesThroughTutorialLoginAndProbeTermsToTheMap()
		{
			var preference = MFUserPreferenceModel.Instance;
			preference.FirstStart = true;
			preference.LoginNotDisplayAgainStatus = false;
			preference.ProbeServiceTermsAgreeStatus = false;
			preference.IsDownloadedMapResource = false;

			var app = StartApp();

			var tutorial = Assert.IsType<MFTutorialPage>(app.MainPage);
			((IButtonController)tutorial.FindByName<Button>("startButton")).SendClicked();
			Assert.False(preference.FirstStart);

			var login = Assert.IsType<MFLoginPage>(app.MainPage);
			var loginLayout = login.FindByName<MFLoginLayout>("loginLayout");
			Tap(loginLayout, loginLayout.BindingContext, "NotDisplayAgainButtonTappedCommand");
			Assert.True(preference.LoginNotDisplayAgainStatus);

			var terms = Assert.IsType<MFProbeSdkTermsPage>(app.MainPage);
			Tap(terms, terms.BindingContext, "ProbeSdkTermsAgreeButtonTappedCommand");
			Assert.True(preference.ProbeServiceTermsAgreeStatus);

			// The map resource is not there yet: the SDK downloads it, and its report of the finished
			// download brings up the map.
			AssertMapShown(app);
			Assert.True(preference.IsDownloadedMapResource);
		}

		[Fact]
		public void SecondRunGoesStraightToTheMap()
		{
			AsAfterFirstRun();

			var app = StartApp();

			AssertMapShown(app);
		}

		/// <summary>
		/// A page with one layout whose view model is the given one.
		/// </summary>
		static MFPageBase PageWith(MFViewModelBase viewModel)
		{
			return new MFPageBase() { Content = new MFLayoutBase() { BindingContext = viewModel } };
		}

		[Fact]
		public void BackKeyIsTakenWhileTheIndicatorShowsAndThenHidesIt()
		{
			var viewModel = new MFViewModelBase() { ShowIndicator = true };
			var page = PageWith(viewModel);

			Assert.True(page.SendBackButtonPressed());
			Assert.False(viewModel.ShowIndicator);
			// The next press is left to the page's own handling.
			Assert.False(page.SendBackButtonPressed());
		}

		[Fact]
		public void BackKeyIsTakenWhenTheViewMayNotBeLeftByIt()
		{
			var page = PageWith(new MFViewModelBase() { EnablePopoutViewByBackTapped = false });

			Assert.True(page.SendBackButtonPressed());
		}

		[Fact]
		public void PageOrientationFollowsTheSizeAndReachesItsLayouts()
		{
			var layout = new MFLayoutBase();
			var view = new MFViewBase();
			var page = new MFPageBase() { Content = new StackLayout() { Children = { layout, new ContentView() { Content = new StackLayout() { Children = { view } } } } } };

			page.Layout(new Rectangle(0, 0, 800, 400));
			Assert.Equal(MFPageOrientation.Landscape, page.PageOrientation);
			Assert.Equal(MFPageOrientation.Landscape, layout.PageOrientation);
			Assert.Equal(MFPageOrientation.Landscape, view.PageOrientation);

			// A square counts as portrait.
			page.Layout(new Rectangle(0, 0, 400, 400));
			Assert.Equal(MFPageOrientation.Portrait, layout.PageOrientation);
		}

		[Fact]
		public void TravelTimeShowsHoursAndMinutesAndNeverZeroForAShortTrip()
		{
			string minute = Strings.GetString("CommonUnitTimeMinute");
			string hour = Strings.GetString("CommonUnitTimeHour");

			Assert.Equal("1" + minute, MFUtility.convertTimeWithSecond(20));
			Assert.Equal("0" + minute, MFUtility.convertTimeWithSecond(0));
			Assert.Equal("1" + hour + "59" + minute, MFUtility.convertTimeWithSecond(7199.9));
		}

		[Fact]
		public void DistanceSwitchesToKilometresAtOneThousandMetres()
		{
			CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
			string metre = Strings.GetString("CommonUnitDistanceM");
			string kilometre = Strings.GetString("CommonUnitDistanceKm");

			Assert.Equal("999" + metre, MFUtility.convertDistanceWithMeter(999.9));
			Assert.Equal("1.1" + kilometre, MFUtility.convertDistanceWithMeter(1050));
			Assert.Equal(Strings.GetString("CommonInvalidDistanceM"), MFUtility.convertDistanceWithMeter(double.NaN));
		}

		[Fact]
		public void ByteSizesTakeTheLargestUnitAboveOne()
		{
			CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;

			Assert.Equal("1024B", MFConvertUtil.ConvertByte(1024));
			Assert.Equal("1.50KB", MFConvertUtil.ConvertByte(1536));
		}
	}
}

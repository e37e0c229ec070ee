/*
 * Builds the grouped row lists for the settings screens from the current user preference values:
 * one main list and two sub-page lists for VICS and route search. Each group is an
 * MFSettingsItemGroupHeaderModel holding item models whose list order is their display order.
 * Transition items in the main list carry the header type of the sub-page they lead to, and each
 * sub-page list is built separately by its own property.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using MapFan.Utility;

namespace MapFan.Models.Settings
{
    internal class MFSettingsItemDataSourceModel
    {
        /// <summary>
        /// Every read builds new model objects from the preferences as they are at that moment.
        /// Callers get a fresh snapshot, not a shared list that tracks later changes.
        /// </summary>
        public List<MFSettingsItemGroupHeaderModel> SettingsMainDataSource
        {
            get
            {
                return CreateSettingsDataSource();
            }
        }

        public List<MFSettingsItemGroupHeaderModel> SettingsVICSDataSource
        {
            get
            {
                // Sub-page lists open with an untitled placeholder group, then the single group of
                // real rows.
                var dataSource = new List<MFSettingsItemGroupHeaderModel>();
                dataSource.Add(CreateDummyHeaderDataSource());
                dataSource.Add(CreateVICSDataSource());
                return dataSource;
            }
        }

        public List<MFSettingsItemGroupHeaderModel> SettingsRouteSearchDataSource
        {
            get
            {
                var dataSource = new List<MFSettingsItemGroupHeaderModel>();
                dataSource.Add(CreateDummyHeaderDataSource());
                dataSource.Add(CreateRouteSearchDataSource());
                return dataSource;
            }
        }

        private List<MFSettingsItemGroupHeaderModel> CreateSettingsDataSource()
        {
            // The order of these four Add calls is the order of the groups on the main screen.
            var dataSource = new List<MFSettingsItemGroupHeaderModel>();
            dataSource.Add(CreateAccountInfoDataSource());
            dataSource.Add(CreateMapDataSource());
            dataSource.Add(CreateNaviDataSource());
            dataSource.Add(CreateOtherwiseDataSource());
            return dataSource;
        }

        private MFSettingsItemGroupHeaderModel CreateAccountInfoDataSource()
        {
            // The parameterless constructor leaves the header title empty, so this group gets the
            // white background that CellBackgroundColor gives untitled headers.
            var dataSource = new MFSettingsItemGroupHeaderModel();
            var accountInfoTransition = new MFSettingsItemTransitionModel(MFSettingsGroupHeaderType.AccountInfo);
            dataSource.Add(accountInfoTransition);
            return dataSource;
        }

        private MFSettingsItemGroupHeaderModel CreateMapDataSource()
        {
            var dataSource = new MFSettingsItemGroupHeaderModel(MFSettingsGroupHeaderType.Map);
            // Each row is built from its setting enum type plus the stored preference value, which
            // the row's constructor turns into its initial state.
            var mapDesign = new MFSettingsItemDialogModel(typeof(MFSettingsMapDesign), Models.UserPreference.MFUserPreferenceModel.Instance.MapDesign);
            var mapFontSize = new MFSettingsItemDialogModel(typeof(MFSettingsMapFontSize), Models.UserPreference.MFUserPreferenceModel.Instance.MapFontSize);
            var logoIcon = new MFSettingsItemSwitcherModel(typeof(MFSettingsLogoIcon), Models.UserPreference.MFUserPreferenceModel.Instance.LogoIcon);
            var zoomButton = new MFSettingsItemSwitcherModel(typeof(MFSettingsZoomButton), Models.UserPreference.MFUserPreferenceModel.Instance.ZoomButton);
            var alwaysScreen = new MFSettingsItemSwitcherModel(typeof(MFSettingsAlwaysScreen), Models.UserPreference.MFUserPreferenceModel.Instance.AlwaysScreen);
            var flontWideScreen = new MFSettingsItemSwitcherModel(typeof(MFSettingsFlontWide), Models.UserPreference.MFUserPreferenceModel.Instance.FlontWide);
            var buttonAutoFadeIn = new MFSettingsItemSwitcherModel(typeof(MFSettingsButtonAutoFadeIn), Models.UserPreference.MFUserPreferenceModel.Instance.ButtonAutoFadeIn);
            // This row holds no value; its VICS header type identifies the sub-page whose rows
            // come from SettingsVICSDataSource.
            var vicsTransition = new MFSettingsItemTransitionModel(MFSettingsGroupHeaderType.VICS);
            var gasStationFee = new MFSettingsItemDialogModel(typeof(MFSettingsGasStationFee), Models.UserPreference.MFUserPreferenceModel.Instance.GasStationFee);
            dataSource.Add(mapDesign);
            dataSource.Add(mapFontSize);
            dataSource.Add(logoIcon);
            dataSource.Add(zoomButton);
            dataSource.Add(alwaysScreen);
            dataSource.Add(flontWideScreen);
            dataSource.Add(buttonAutoFadeIn);
            dataSource.Add(vicsTransition);
            dataSource.Add(gasStationFee);
            return dataSource;
        }

        private MFSettingsItemGroupHeaderModel CreateVICSDataSource()
        {
            // Holds the two VICS switches shown on the VICS sub-page.
            var dataSource = new MFSettingsItemGroupHeaderModel(MFSettingsGroupHeaderType.VICS);
            var fineLine = new MFSettingsItemSwitcherModel(typeof(MFSettingsVICSFineLine), Models.UserPreference.MFUserPreferenceModel.Instance.VICSFineLine);
            var parkingSapa = new MFSettingsItemSwitcherModel(typeof(MFSettingsVICSParkingSaPa), Models.UserPreference.MFUserPreferenceModel.Instance.VICSParkingSaPa);
            dataSource.Add(fineLine);
            dataSource.Add(parkingSapa);
            return dataSource;
        }

        private MFSettingsItemGroupHeaderModel CreateNaviDataSource()
        {
            var dataSource = new MFSettingsItemGroupHeaderModel(MFSettingsGroupHeaderType.Navi);
            // This row leads to the sub-page built by CreateRouteSearchDataSource and is the first
            // row of the navigation group.
            var routeSearchTransition = new MFSettingsItemTransitionModel(MFSettingsGroupHeaderType.RouteSearch);
            var autoReroute = new MFSettingsItemSwitcherModel(typeof(MFSettingsAutoReroute), Models.UserPreference.MFUserPreferenceModel.Instance.AutoReroute);
            var autoScale = new MFSettingsItemSwitcherModel(typeof(MFSettingsAutoScale), Models.UserPreference.MFUserPreferenceModel.Instance.AutoScale);
            var fixEquipment = new MFSettingsItemSwitcherModel(typeof(MFSettingsFixEquipment), Models.UserPreference.MFUserPreferenceModel.Instance.FixEquipment);
            var mute = new MFSettingsItemSwitcherModel(typeof(MFSettingsMute), Models.UserPreference.MFUserPreferenceModel.Instance.Mute);
            var orbis = new MFSettingsItemDialogModel(typeof(MFSettingsOrbisAlert), Models.UserPreference.MFUserPreferenceModel.Instance.Orbis);
            var voiceType = new MFSettingsItemVoiceGuideSliderModel(typeof(MFSettingsVoiceType), Models.UserPreference.MFUserPreferenceModel.Instance.VoiceType);
            dataSource.Add(routeSearchTransition);
            dataSource.Add(autoReroute);
            dataSource.Add(autoScale);
            dataSource.Add(fixEquipment);
            dataSource.Add(mute);
            // The vibration switch is added only on devices that support vibration, between mute
            // and the Orbis row. Row positions after mute therefore differ by one across devices.
            if (MFUtility.IsCompatibleWithVibration())
            {
                var vibration = new MFSettingsItemSwitcherModel(typeof(MFSettingsVibration), Models.UserPreference.MFUserPreferenceModel.Instance.Vibration);
                dataSource.Add(vibration);
            }
            dataSource.Add(orbis);
            dataSource.Add(voiceType);
            return dataSource;
        }

        private MFSettingsItemGroupHeaderModel CreateRouteSearchDataSource()
        {
            var dataSource = new MFSettingsItemGroupHeaderModel(MFSettingsGroupHeaderType.RouteSearch);
            var carType = new MFSettingsItemDialogModel(typeof(MFSettingsCarType), Models.UserPreference.MFUserPreferenceModel.Instance.CarType);
            var searchPriorityType = new MFSettingsItemDialogModel(typeof(MFSettingsSearchPriorityType), Models.UserPreference.MFUserPreferenceModel.Instance.SearchPriorityType);
            var useFerry = new MFSettingsItemDialogModel(typeof(MFSettingsUseFerry), Models.UserPreference.MFUserPreferenceModel.Instance.UseFerry);
            var useSmartIC = new MFSettingsItemSwitcherModel(typeof(MFSettingsUseSmartIC), Models.UserPreference.MFUserPreferenceModel.Instance.UseSmartIC);

            int min = 0;
            int max = 0;
            // Reads the allowed range from the speed enum. The slider model needs it to map the
            // stored value onto its 0–100 track and back.
            MFSettingsDefinition.ParseMinMaxFromSettingsEnum(typeof(MFSettingsGeneralSpeed), out min, out max);
            var generalSpeed = new MFSettingsItemSliderModel(typeof(MFSettingsGeneralSpeed), min, max, Models.UserPreference.MFUserPreferenceModel.Instance.GeneralSpeed);

            min = 0;
            max = 0;
            MFSettingsDefinition.ParseMinMaxFromSettingsEnum(typeof(MFSettingsHighwaySpeed), out min, out max);
            var highwaySpeed = new MFSettingsItemSliderModel(typeof(MFSettingsHighwaySpeed), min, max, Models.UserPreference.MFUserPreferenceModel.Instance.HighwaySpeed);

            min = 0;
            max = 0;
            MFSettingsDefinition.ParseMinMaxFromSettingsEnum(typeof(MFSettingsTollRoadSpeed), out min, out max);
            var tollRoadSpeed = new MFSettingsItemSliderModel(typeof(MFSettingsTollRoadSpeed), min, max, Models.UserPreference.MFUserPreferenceModel.Instance.TollRoadSpeed);

            min = 0;
            max = 0;
            MFSettingsDefinition.ParseMinMaxFromSettingsEnum(typeof(MFSettingsWalkAndBicycleSpeed), out min, out max);
            var walkAndBicycleSpeed = new MFSettingsItemSliderModel(typeof(MFSettingsWalkAndBicycleSpeed), min, max, Models.UserPreference.MFUserPreferenceModel.Instance.WalkAndBicycleSpeed);

            var useLargeCarRegulation = new MFSettingsItemSwitcherModel(typeof(MFSettingsUseLargeCarRegulation), Models.UserPreference.MFUserPreferenceModel.Instance.UseLargeCarRegulation);
            var regulationCarType = new MFSettingsItemDialogModel(typeof(MFSettingsRegulationCarType), Models.UserPreference.MFUserPreferenceModel.Instance.RegulationCarType);
            var largeCarWidth = new MFSettingsItemDialogModel(typeof(MFSettingsLargeCarWidth), Models.UserPreference.MFUserPreferenceModel.Instance.LargeCarWidth);
            var largeCarHeight = new MFSettingsItemDialogModel(typeof(MFSettingsLargeCarHeight), Models.UserPreference.MFUserPreferenceModel.Instance.LargeCarHeight);
            var largeCarWeight = new MFSettingsItemDialogModel(typeof(MFSettingsLargeCarWeight), Models.UserPreference.MFUserPreferenceModel.Instance.LargeCarWeight);
            var hazardousMaterial = new MFSettingsItemSwitcherModel(typeof(MFSettingsHazardousMaterial), Models.UserPreference.MFUserPreferenceModel.Instance.HazardousMaterial);

            // Rows appear in this order on the route search sub-page. Sliders sit between the
            // smart IC switch and the large-vehicle rows.
            dataSource.Add(carType);
            dataSource.Add(searchPriorityType);
            dataSource.Add(useFerry);
            dataSource.Add(useSmartIC);
            dataSource.Add(generalSpeed);
            dataSource.Add(highwaySpeed);
            dataSource.Add(tollRoadSpeed);
            dataSource.Add(walkAndBicycleSpeed);
            dataSource.Add(useLargeCarRegulation);
            dataSource.Add(regulationCarType);
            dataSource.Add(largeCarWidth);
            dataSource.Add(largeCarHeight);
            dataSource.Add(largeCarWeight);
            dataSource.Add(hazardousMaterial);

            return dataSource;
        }

        private MFSettingsItemGroupHeaderModel CreateOtherwiseDataSource()
        {
            var dataSource = new MFSettingsItemGroupHeaderModel(MFSettingsGroupHeaderType.Otherwise);
            var bookmarkImport = new MFSettingsItemNormalModel(MFSettingsNormalType.BookmarkImport);
            dataSource.Add(bookmarkImport);
            // The probe service switch is added only on Android. On other platforms this group
            // holds just the bookmark import row.
            if (Device.OS == TargetPlatform.Android)
            {
                var probeService = new MFSettingsItemSwitcherModel(typeof(MFSettingsProbeService), Models.UserPreference.MFUserPreferenceModel.Instance.ProbeService);
                dataSource.Add(probeService);
            }
            return dataSource;
        }

        private MFSettingsItemGroupHeaderModel CreateDebugOptionDataSource()
        {
            // Builds a group with a demo-location switch, bound to EnableDemoLocation, and a debug
            // log export row.
            var dataSource = new MFSettingsItemGroupHeaderModel(MFSettingsGroupHeaderType.DebugOption);
            var demoLocation = new MFSettingsItemSwitcherModel(typeof(MFSettingsDemoLocation), Models.UserPreference.MFUserPreferenceModel.Instance.EnableDemoLocation);
            var debugLogExport = new MFSettingsItemNormalModel(MFSettingsNormalType.DebugLogExport);
            dataSource.Add(demoLocation);
            dataSource.Add(debugLogExport);
            return dataSource;
        }

        private MFSettingsItemGroupHeaderModel CreateDummyHeaderDataSource()
        {
            // The untitled header plus one dummy item forms the placeholder group that opens each
            // sub-page list.
            var dataSource = new MFSettingsItemGroupHeaderModel();
            var dummy = new MFSettingsItemDummyModel();
            dataSource.Add(dummy);
            return dataSource;
        }
    }
}

/*
 * Maps settings enum values and setting types to localized display strings, rebuilds typed enum
 * values from stored integers, and turns large-vehicle size choices into plain integers. Three
 * static lookup tables are filled once from the Strings resources when the class is first used.
 * Each of the three Get methods does a TryGetValue on its table and returns an empty string on a
 * miss. ConvertToSettingsEnumValue recovers the typed enum for a type and ordinal, and that boxed
 * value can then be passed to GetSettingItemString to get its label. The size converters read the
 * number out of the enum member's name and use the shared constants for the Over and Unspecified
 * choices.
 */
using System;
using System.Collections.Generic;
using MapFan.Resources;

namespace MapFan.Models.Settings
{
	/// <summary>
	/// Holds no instance state: every member is either static or const, so callers use it only
	/// through the type name and there is no setup or call order to keep.
	/// </summary>
	public sealed class MFSettingsDefinition
	{
		/// <summary>
		/// Upper width bound, returned for MFSettingsLargeCarWidth.Over. Under2500 also converts to
		/// 2500, so Over and Under2500 give the same integer, and a caller cannot tell them apart
		/// after conversion. The minimum below matches the smallest numbered width choice,
		/// Under1500.
		/// </summary>
		public const int LargeCarWidthMaximum        = 2500;
		public const int LargeCarWidthMinimum        = 1500;
		/// <summary>
		/// Upper height bound, returned for MFSettingsLargeCarHeight.Over, so it equals the value
		/// Under4100 yields. The minimum equals the smallest numbered height choice, Under2000.
		/// </summary>
		public const int LargeCarHeightMaximum       = 4100;
		public const int LargeCarHeightMinimum       = 2000;
		/// <summary>
		/// Upper weight bound, returned for MFSettingsLargeCarWeight.Over, so it equals the value
		/// Under36000 yields. The minimum equals the smallest numbered weight choice, Under5000.
		/// </summary>
		public const int LargeCarWeightMaximum       = 36000;
		public const int LargeCarWeightMinimum       = 5000;
		/// <summary>
		/// Returned for the Unspecified member of all three size enums. It cannot clash with a
		/// numbered choice, because the smallest of those is 1500.
		/// </summary>
		public const int LargeCarUnspecifiedValue    = 0;

		#region Disctionary that converts enum to string.

		/// <summary>
		/// Keys are boxed enum values, and boxed enums compare equal only when both their type and
		/// their value match. Keys from different enum types therefore never collide, even if they
		/// share a number. The resource strings are read once, when the static initializer runs,
		/// and are not read again. A duplicate key in any of these initializers makes Add throw
		/// during type initialization, and then every member of the class becomes unusable.
		/// </summary>
		static Dictionary<Enum, string> appSettingGroupHeaderTitleString = new Dictionary<Enum, string>()
		{
			{ MFSettingsGroupHeaderType.Map,         Strings.SettingsHeaderMap },
			{ MFSettingsGroupHeaderType.VICS,        Strings.SettingsMapVICSSettingTitle},
			{ MFSettingsGroupHeaderType.Navi,        Strings.SettingsHeaderNavi },
			{ MFSettingsGroupHeaderType.RouteSearch, Strings.SettingsHeaderRouteSearch },
			{ MFSettingsGroupHeaderType.AccountInfo, Strings.AccountInfoHeaderTitle },
			{ MFSettingsGroupHeaderType.Otherwise,	 Strings.MenuOtherwise },
			{ MFSettingsGroupHeaderType.DebugOption, Strings.SettingsHeaderDebugOption }
		};

		/// <summary>
		/// Label of a settings group header. For example, MFSettingsGroupHeaderType.Navi yields
		/// Strings.SettingsHeaderNavi, while a value of any other enum type yields an empty string
		/// even if its number matches. A null argument makes TryGetValue throw
		/// ArgumentNullException.
		/// </summary>
		public static string GetSettingGroupHeaderTitleString(Enum enumDifinityion)
		{
			string result;
			if (appSettingGroupHeaderTitleString.TryGetValue(enumDifinityion, out result)) {
				return result;
			}
			// Any key missing from the table yields an empty string, not null. A caller therefore
			// gets a string in every case that does not throw.
			return "";
		}

		/// <summary>
		/// Keyed by the enum type itself, so one entry gives the title of a whole setting rather
		/// than of a single choice. Types that are not listed here get no title, such as
		/// MFSettingsGroupHeaderType and MFSettingsNormalType.
		/// </summary>
		static Dictionary<Type, string> appSettingTitleString = new Dictionary<Type, string>() {
			{ typeof(MFSettingsMapDesign),              Strings.SettingsMapChangeDesignTitle },
			{ typeof(MFSettingsMapFontSize),            Strings.SettingsMapChangeFontSizeTitle },
			{ typeof(MFSettingsLogoIcon),               Strings.SettingsMapLogoIconVisibleTitle },
			{ typeof(MFSettingsZoomButton),             Strings.SettingsMapZoomButtonVisibleTitle },
			{ typeof(MFSettingsAlwaysScreen),           Strings.SettingsAlwaysScreenTitle },
			{ typeof(MFSettingsFlontWide),              Strings.SettingsFlontWideTitle },
			{ typeof(MFSettingsButtonAutoFadeIn),       Strings.SettingsButtonAutoFadeInTitle },
			{ typeof(MFSettingsGasStationFee),          Strings.SettingsGasStationFeeTitle },
			{ typeof(MFSettingsVICSFineLine),           Strings.SettingsMapVICSSettingVisibleSmoothTitle },
			{ typeof(MFSettingsVICSParkingSaPa),        Strings.SettingsMapVICSSettingVisibleParkingSAPATitle },
			{ typeof(MFSettingsGoalDirection),          Strings.SettingsGoalDirectionTitle },
			{ typeof(MFSettingsAutoReroute),            Strings.SettingsAutoRerouteTitle },
			{ typeof(MFSettingsAutoScale),              Strings.SettingsAutoScaleTitle },
			{ typeof(MFSettingsFixEquipment),           Strings.SettingsFixEquipmentTitle },
			{ typeof(MFSettingsMute),                   Strings.SettingsMuteTitle },
			{ typeof(MFSettingsVibration),              Strings.SettingsVibrationTitle },
			{ typeof(MFSettingsOrbisAlert),             Strings.SettingsOrbisAlertTitle },
			{ typeof(MFSettingsVoiceType),              Strings.SettingsVoiceTypeTitle },
			{ typeof(MFSettingsCarType),                Strings.SettingsCarTypeTitle },
			{ typeof(MFSettingsSearchPriorityType),     Strings.SettingsSearchPriorityTypeTitle },
			{ typeof(MFSettingsUseFerry),               Strings.SettingsUseFerryTitle },
			{ typeof(MFSettingsUseSmartIC),             Strings.SettingsUseSmartICTitle },
			{ typeof(MFSettingsGeneralSpeed),           Strings.SettingsRouteSearchGeneralSpeedTitle },
			{ typeof(MFSettingsHighwaySpeed),           Strings.SettingsRouteSearchHighwaySpeedTitle },
			{ typeof(MFSettingsTollRoadSpeed),          Strings.SettingsRouteSearchTollRoadSpeedTitle },
			{ typeof(MFSettingsWalkAndBicycleSpeed),    Strings.SettingsWalkAndBicycleSpeedTitle },
			{ typeof(MFSettingsUseLargeCarRegulation),  Strings.SettingsUseLargeCarRegulationTitle },
			{ typeof(MFSettingsRegulationCarType),      Strings.SettingsRegulationCarTypeTitle },
			{ typeof(MFSettingsLargeCarWidth),          Strings.SettingsLargeCarWidthTitle },
			{ typeof(MFSettingsLargeCarHeight),         Strings.SettingsLargeCarHeightTitle },
			{ typeof(MFSettingsLargeCarWeight),         Strings.SettingsLargeCarWeightTitle },
			{ typeof(MFSettingsHazardousMaterial),      Strings.SettingsHazardousMaterialTitle },
			{ typeof(MFSettingsDemoLocation),           Strings.SettingsDemoLocation },
			{ typeof(MFSettingsProbeService),           Strings.SettingsProbeService }
		};

		/// <summary>
		/// Title lookup by setting type. For example, typeof(MFSettingsMute) yields
		/// Strings.SettingsMuteTitle. For a boxed setting value, passing value.GetType() gives the
		/// title of the setting it belongs to. A null type throws from TryGetValue, and an unlisted
		/// type yields an empty string.
		/// </summary>
		public static string GetSettingTitleString(Type type)
		{
			string result;
			if (appSettingTitleString.TryGetValue(type, out result)) {
				return result;
			}
			// Fallback for types with no title entry, so the caller gets a string instead of an
			// exception.
			return "";
		}

		/// <summary>
		/// Labels for the individual choices of multi-choice settings, plus the two
		/// MFSettingsNormalType actions. Settings listed only by title, such as MFSettingsMute or
		/// MFSettingsVibration, have no choices here, so their values return an empty string from
		/// GetSettingItemString. Some resource strings are shared between enums; for example,
		/// SettingsSpeedValue60 serves both MFSettingsGeneralSpeed.Speed60 and
		/// MFSettingsHighwaySpeed.Speed60. These remain two separate keys because their boxed types
		/// differ. A new enum member gets a label only once it is added here.
		/// </summary>
		static Dictionary<Enum, string> appSettingItemString = new Dictionary<Enum, string>() {
			{ MFSettingsMapDesign.InterlockTime,                            Strings.SettingsMapChangeDesignValueSunriseSunset },
			{ MFSettingsMapDesign.Noon,                                     Strings.SettingsMapChangeDesignValueDay },
			{ MFSettingsMapDesign.Night,                                    Strings.SettingsMapChangeDesignValueNight },
			{ MFSettingsMapFontSize.Large,                                  Strings.SettingsMapChangeFontSizeValueLarge },
			{ MFSettingsMapFontSize.Middle,                                 Strings.SettingsMapChangeFontSizeValueMiddle },
			{ MFSettingsMapFontSize.Small,                                  Strings.SettingsMapChangeFontSizeValueSmall },
			{ MFSettingsGasStationFee.Regular,                              Strings.SettingsGasStationFeeValueRegularFee },
			{ MFSettingsGasStationFee.HighOctane,                           Strings.SettingsGasStationFeeValueHighOctaneFee },
			{ MFSettingsCarType.Small,                                      Strings.SettingsRouteSearchCarTypeValueLight },
			{ MFSettingsCarType.Standard,                                   Strings.SettingsRouteSearchCarTypeValueNormal },
			{ MFSettingsCarType.Middle,                                     Strings.SettingsRouteSearchCarTypeValueMiddle },
			{ MFSettingsCarType.Large,                                      Strings.SettingsRouteSearchCarTypeValueLarge},
			{ MFSettingsCarType.ExtraLarge,                                 Strings.SettingsRouteSearchCarTypeValueExtraLarge },	
			{ MFSettingsSearchPriorityType.Standard,                        Strings.SettingsSearchPriorityTypeValueStandard },
			{ MFSettingsSearchPriorityType.Distance,                        Strings.SettingsSearchPriorityTypeValueDistance },
			{ MFSettingsSearchPriorityType.Straight,                        Strings.SettingsSearchPriorityTypeValueStraight },
			{ MFSettingsSearchPriorityType.Width,                           Strings.SettingsSearchPriorityTypeValueWidth },
			{ MFSettingsUseFerry.Normal,                                    Strings.SettingsUseFerryValueNormal },
			{ MFSettingsUseFerry.Prior,                                     Strings.SettingsUseFerryValuePrior },
			{ MFSettingsUseFerry.NoPrior,                                   Strings.SettingsUseFerryValueNoPrior },
			{ MFSettingsGeneralSpeed.Speed20,                               Strings.SettingsSpeedValue20 },
			{ MFSettingsGeneralSpeed.Speed30,                               Strings.SettingsSpeedValue30 },
			{ MFSettingsGeneralSpeed.Speed40,                               Strings.SettingsSpeedValue40 },
			{ MFSettingsGeneralSpeed.Speed50,                               Strings.SettingsSpeedValue50 },
			{ MFSettingsGeneralSpeed.Speed60,                               Strings.SettingsSpeedValue60 },
			{ MFSettingsHighwaySpeed.Speed60,                               Strings.SettingsSpeedValue60 },
			{ MFSettingsHighwaySpeed.Speed70,                               Strings.SettingsSpeedValue70 },
			{ MFSettingsHighwaySpeed.Speed80,                               Strings.SettingsSpeedValue80 },
			{ MFSettingsHighwaySpeed.Speed90,                               Strings.SettingsSpeedValue90 },
			{ MFSettingsHighwaySpeed.Speed100,                              Strings.SettingsSpeedValue100 },
			{ MFSettingsTollRoadSpeed.Speed40,                              Strings.SettingsSpeedValue40 },
			{ MFSettingsTollRoadSpeed.Speed50,                              Strings.SettingsSpeedValue50 },
			{ MFSettingsTollRoadSpeed.Speed60,                              Strings.SettingsSpeedValue60 },
			{ MFSettingsTollRoadSpeed.Speed70,                              Strings.SettingsSpeedValue70 },
			{ MFSettingsTollRoadSpeed.Speed80,                              Strings.SettingsSpeedValue80 },
			{ MFSettingsWalkAndBicycleSpeed.Speed3,                         Strings.SettingsSpeedValue03 },
			{ MFSettingsWalkAndBicycleSpeed.Speed4,                         Strings.SettingsSpeedValue04 },
			{ MFSettingsWalkAndBicycleSpeed.Speed5,                         Strings.SettingsSpeedValue05 },
			{ MFSettingsWalkAndBicycleSpeed.Speed6,                         Strings.SettingsSpeedValue06 },
			{ MFSettingsWalkAndBicycleSpeed.Speed7,                         Strings.SettingsSpeedValue07 },
			{ MFSettingsWalkAndBicycleSpeed.Speed8,                         Strings.SettingsSpeedValue08 },
			{ MFSettingsWalkAndBicycleSpeed.Speed9,                         Strings.SettingsSpeedValue09 },
			{ MFSettingsWalkAndBicycleSpeed.Speed10,                        Strings.SettingsSpeedValue10 },
			{ MFSettingsWalkAndBicycleSpeed.Speed11,                        Strings.SettingsSpeedValue11 },
			{ MFSettingsWalkAndBicycleSpeed.Speed12,                        Strings.SettingsSpeedValue12 },
			{ MFSettingsWalkAndBicycleSpeed.Speed13,                        Strings.SettingsSpeedValue13 },
			{ MFSettingsWalkAndBicycleSpeed.Speed14,                        Strings.SettingsSpeedValue14 },
			{ MFSettingsWalkAndBicycleSpeed.Speed15,                        Strings.SettingsSpeedValue15 },
			{ MFSettingsWalkAndBicycleSpeed.Speed16,                        Strings.SettingsSpeedValue16 },
			{ MFSettingsWalkAndBicycleSpeed.Speed17,                        Strings.SettingsSpeedValue17 },
			{ MFSettingsWalkAndBicycleSpeed.Speed18,                        Strings.SettingsSpeedValue18 },
			{ MFSettingsWalkAndBicycleSpeed.Speed19,                        Strings.SettingsSpeedValue19 },
			{ MFSettingsWalkAndBicycleSpeed.Speed20,                        Strings.SettingsSpeedValue20 },
			{ MFSettingsLargeCarHeight.Unspecified,                         Strings.SettingsHeightValueUnspecified },
			{ MFSettingsLargeCarHeight.Under2000,                           Strings.SettingsHeightValueUnder2000 },
			{ MFSettingsLargeCarHeight.Under2100,                           Strings.SettingsHeightValueUnder2100 },
			{ MFSettingsLargeCarHeight.Under2200,                           Strings.SettingsHeightValueUnder2200 },
			{ MFSettingsLargeCarHeight.Under2300,                           Strings.SettingsHeightValueUnder2300 },
			{ MFSettingsLargeCarHeight.Under2400,                           Strings.SettingsHeightValueUnder2400 },
			{ MFSettingsLargeCarHeight.Under2500,                           Strings.SettingsHeightValueUnder2500 },
			{ MFSettingsLargeCarHeight.Under2600,                           Strings.SettingsHeightValueUnder2600 },
			{ MFSettingsLargeCarHeight.Under2700,                           Strings.SettingsHeightValueUnder2700 },
			{ MFSettingsLargeCarHeight.Under2800,                           Strings.SettingsHeightValueUnder2800 },
			{ MFSettingsLargeCarHeight.Under2900,                           Strings.SettingsHeightValueUnder2900 },
			{ MFSettingsLargeCarHeight.Under3000,                           Strings.SettingsHeightValueUnder3000 },
			{ MFSettingsLargeCarHeight.Under3100,                           Strings.SettingsHeightValueUnder3100 },
			{ MFSettingsLargeCarHeight.Under3200,                           Strings.SettingsHeightValueUnder3200 },
			{ MFSettingsLargeCarHeight.Under3300,                           Strings.SettingsHeightValueUnder3300 },
			{ MFSettingsLargeCarHeight.Under3400,                           Strings.SettingsHeightValueUnder3400 },
			{ MFSettingsLargeCarHeight.Under3500,                           Strings.SettingsHeightValueUnder3500 },
			{ MFSettingsLargeCarHeight.Under3600,                           Strings.SettingsHeightValueUnder3600 },
			{ MFSettingsLargeCarHeight.Under3700,                           Strings.SettingsHeightValueUnder3700 },
			{ MFSettingsLargeCarHeight.Under3800,                           Strings.SettingsHeightValueUnder3800 },
			{ MFSettingsLargeCarHeight.Under3900,                           Strings.SettingsHeightValueUnder3900 },
			{ MFSettingsLargeCarHeight.Under4000,                           Strings.SettingsHeightValueUnder4000 },
			{ MFSettingsLargeCarHeight.Under4100,                           Strings.SettingsHeightValueUnder4100 },
			{ MFSettingsLargeCarHeight.Over,                                Strings.SettingsHeightValueOver },
			{ MFSettingsRegulationCarType.Unspecified,                      Strings.SettingsRegurationTypeValueUnspecified },
			{ MFSettingsRegulationCarType.Large,                            Strings.SettingsRegurationTypeValueLarge },
			{ MFSettingsRegulationCarType.Freight,                          Strings.SettingsRegurationTypeValueFreight },
			{ MFSettingsRegulationCarType.Specialparticular,                Strings.SettingsRegurationTypeValueSpecialparticular },
			{ MFSettingsLargeCarWeight.Unspecified,                         Strings.SettingsWeightValueUnspecified },
			{ MFSettingsLargeCarWeight.Under5000,                           Strings.SettingsWeightValueUnder5000 },
			{ MFSettingsLargeCarWeight.Under5200,                           Strings.SettingsWeightValueUnder5200 },
			{ MFSettingsLargeCarWeight.Under5400,                           Strings.SettingsWeightValueUnder5400 },
			{ MFSettingsLargeCarWeight.Under5600,                           Strings.SettingsWeightValueUnder5600 },
			{ MFSettingsLargeCarWeight.Under5800,                           Strings.SettingsWeightValueUnder5800 },
			{ MFSettingsLargeCarWeight.Under6000,                           Strings.SettingsWeightValueUnder6000 },
			{ MFSettingsLargeCarWeight.Under6200,                           Strings.SettingsWeightValueUnder6200 },
			{ MFSettingsLargeCarWeight.Under6400,                           Strings.SettingsWeightValueUnder6400 },
			{ MFSettingsLargeCarWeight.Under6600,                           Strings.SettingsWeightValueUnder6600 },
			{ MFSettingsLargeCarWeight.Under6800,                           Strings.SettingsWeightValueUnder6800 },
			{ MFSettingsLargeCarWeight.Under7000,                           Strings.SettingsWeightValueUnder7000 },
			{ MFSettingsLargeCarWeight.Under7200,                           Strings.SettingsWeightValueUnder7200 },
			{ MFSettingsLargeCarWeight.Under7400,                           Strings.SettingsWeightValueUnder7400 },
			{ MFSettingsLargeCarWeight.Under7600,                           Strings.SettingsWeightValueUnder7600 },
			{ MFSettingsLargeCarWeight.Under7800,                           Strings.SettingsWeightValueUnder7800 },
			{ MFSettingsLargeCarWeight.Under8000,                           Strings.SettingsWeightValueUnder8000 },
			{ MFSettingsLargeCarWeight.Under8200,                           Strings.SettingsWeightValueUnder8200 },
			{ MFSettingsLargeCarWeight.Under8400,                           Strings.SettingsWeightValueUnder8400 },
			{ MFSettingsLargeCarWeight.Under8600,                           Strings.SettingsWeightValueUnder8600 },
			{ MFSettingsLargeCarWeight.Under8800,                           Strings.SettingsWeightValueUnder8800 },
			{ MFSettingsLargeCarWeight.Under9000,                           Strings.SettingsWeightValueUnder9000 },
			{ MFSettingsLargeCarWeight.Under9200,                           Strings.SettingsWeightValueUnder9200 },
			{ MFSettingsLargeCarWeight.Under9400,                           Strings.SettingsWeightValueUnder9400 },
			{ MFSettingsLargeCarWeight.Under9600,                           Strings.SettingsWeightValueUnder9600 },
			{ MFSettingsLargeCarWeight.Under9800,                           Strings.SettingsWeightValueUnder9800 },
			{ MFSettingsLargeCarWeight.Under10000,                          Strings.SettingsWeightValueUnder10000 },
			{ MFSettingsLargeCarWeight.Under10200,                          Strings.SettingsWeightValueUnder10200 },
			{ MFSettingsLargeCarWeight.Under10400,                          Strings.SettingsWeightValueUnder10400 },
			{ MFSettingsLargeCarWeight.Under10600,                          Strings.SettingsWeightValueUnder10600 },
			{ MFSettingsLargeCarWeight.Under10800,                          Strings.SettingsWeightValueUnder10800 },
			{ MFSettingsLargeCarWeight.Under11000,                          Strings.SettingsWeightValueUnder11000 },
			{ MFSettingsLargeCarWeight.Under12000,                          Strings.SettingsWeightValueUnder12000 },
			{ MFSettingsLargeCarWeight.Under13000,                          Strings.SettingsWeightValueUnder13000 },
			{ MFSettingsLargeCarWeight.Under14000,                          Strings.SettingsWeightValueUnder14000 },
			{ MFSettingsLargeCarWeight.Under15000,                          Strings.SettingsWeightValueUnder15000 },
			{ MFSettingsLargeCarWeight.Under16000,                          Strings.SettingsWeightValueUnder16000 },
			{ MFSettingsLargeCarWeight.Under17000,                          Strings.SettingsWeightValueUnder17000 },
			{ MFSettingsLargeCarWeight.Under18000,                          Strings.SettingsWeightValueUnder18000 },
			{ MFSettingsLargeCarWeight.Under19000,                          Strings.SettingsWeightValueUnder19000 },
			{ MFSettingsLargeCarWeight.Under20000,                          Strings.SettingsWeightValueUnder20000 },
			{ MFSettingsLargeCarWeight.Under21000,                          Strings.SettingsWeightValueUnder21000 },
			{ MFSettingsLargeCarWeight.Under22000,                          Strings.SettingsWeightValueUnder22000 },
			{ MFSettingsLargeCarWeight.Under23000,                          Strings.SettingsWeightValueUnder23000 },
			{ MFSettingsLargeCarWeight.Under24000,                          Strings.SettingsWeightValueUnder24000 },
			{ MFSettingsLargeCarWeight.Under25000,                          Strings.SettingsWeightValueUnder25000 },
			{ MFSettingsLargeCarWeight.Under26000,                          Strings.SettingsWeightValueUnder26000 },
			{ MFSettingsLargeCarWeight.Under27000,                          Strings.SettingsWeightValueUnder27000 },
			{ MFSettingsLargeCarWeight.Under28000,                          Strings.SettingsWeightValueUnder28000 },
			{ MFSettingsLargeCarWeight.Under29000,                          Strings.SettingsWeightValueUnder29000 },
			{ MFSettingsLargeCarWeight.Under30000,                          Strings.SettingsWeightValueUnder30000 },
			{ MFSettingsLargeCarWeight.Under31000,                          Strings.SettingsWeightValueUnder31000 },
			{ MFSettingsLargeCarWeight.Under32000,                          Strings.SettingsWeightValueUnder32000 },
			{ MFSettingsLargeCarWeight.Under33000,                          Strings.SettingsWeightValueUnder33000 },
			{ MFSettingsLargeCarWeight.Under34000,                          Strings.SettingsWeightValueUnder34000 },
			{ MFSettingsLargeCarWeight.Under35000,                          Strings.SettingsWeightValueUnder35000 },
			{ MFSettingsLargeCarWeight.Under36000,                          Strings.SettingsWeightValueUnder36000 },
			{ MFSettingsLargeCarWeight.Over,                                Strings.SettingsWeightValueOver },
			{ MFSettingsLargeCarWidth.Unspecified,                          Strings.SettingsWidthValueUnspecified },
			{ MFSettingsLargeCarWidth.Under1500,                            Strings.SettingsWidthValueUnder1500 },
			{ MFSettingsLargeCarWidth.Under1600,                            Strings.SettingsWidthValueUnder1600 },
			{ MFSettingsLargeCarWidth.Under1700,                            Strings.SettingsWidthValueUnder1700 },
			{ MFSettingsLargeCarWidth.Under1800,                            Strings.SettingsWidthValueUnder1800 },
			{ MFSettingsLargeCarWidth.Under1900,                            Strings.SettingsWidthValueUnder1900 },
			{ MFSettingsLargeCarWidth.Under2000,                            Strings.SettingsWidthValueUnder2000 },
			{ MFSettingsLargeCarWidth.Under2100,                            Strings.SettingsWidthValueUnder2100 },
			{ MFSettingsLargeCarWidth.Under2200,                            Strings.SettingsWidthValueUnder2200 },
			{ MFSettingsLargeCarWidth.Under2300,                            Strings.SettingsWidthValueUnder2300 },
			{ MFSettingsLargeCarWidth.Under2400,                            Strings.SettingsWidthValueUnder2400 },
			{ MFSettingsLargeCarWidth.Under2500,                            Strings.SettingsWidthValueUnder2500 },
			{ MFSettingsLargeCarWidth.Over,                                 Strings.SettingsWidthValueOver },
			{ MFSettingsGoalDirection.Arrow,                                Strings.SettingsGoalDirectionValueArrow },
			{ MFSettingsGoalDirection.IndicatingLine,                       Strings.SettingsGoalDirectionValueIndicatingLine },
			{ MFSettingsGoalDirection.Hidden,                               Strings.SettingsGoalDirectionValueHidden },
			{ MFSettingsVoiceType.StandardJapanese,                         Strings.SettingsVoiceTypeValueStandardJapanese },
			{ MFSettingsVoiceType.StandardEnglish,                          Strings.SettingsVoiceTypeValueStandardEnglish },
			{ MFSettingsVoiceType.SynthesisJapanese,                        Strings.SettingsVoiceTypeValueSynthesisJapanese },
			{ MFSettingsOrbisAlert.OnRouteGuide,                            Strings.SettingsOrbisAlertValueOnRouteGuide },
			{ MFSettingsOrbisAlert.None,                                    Strings.SettingsOrbisAlertValueNone },
			{ MFSettingsNormalType.BookmarkImport,                          Strings.SettingsBookmarkImport },
			{ MFSettingsNormalType.DebugLogExport,                          Strings.SettingsDebugLogExport },
		};

		/// <summary>
		/// Label of a single choice. A typical path runs
		/// ConvertToSettingsEnumValue(typeof(MFSettingsUseFerry), n) and passes the result here. If
		/// n matches MFSettingsUseFerry.Prior, this returns Strings.SettingsUseFerryValuePrior.
		/// </summary>
		public static string GetSettingItemString(Enum enumDifinityion)
		{
			string result;
			if (appSettingItemString.TryGetValue(enumDifinityion, out result)) {
				return result;
			}
			// Values that are not in the table, including undefined numbers cast into an enum, end
			// here with an empty string.
			return "";
		}
		#endregion

		/// <summary>
		/// Turns an ordinal into a boxed enum whose runtime type is EnumType, by testing the type
		/// against each known settings enum in turn. A C# cast from int to an enum never checks the
		/// number, so an out-of-range ordinal still gives a value, but one that is in none of the
		/// label tables. When EnumType is null, or is a type that no branch tests for, every
		/// comparison is false and control reaches the final else. A new settings enum therefore
		/// needs its own branch, or its ordinals come back typed as MFSettingsDataModelType.
		/// </summary>
		public static Enum ConvertToSettingsEnumValue(Type EnumType, int ordinal)
		{
			/*
			 * 数値より、列挙値を取得します。
			 *
			 * [引数]
			 *   ・EnumType : Enumのtype
			 *   ・ordinal : 取得したいtypeの順序値
			 *
			 * [戻り値]
			 *   ・対応する列挙値
			 */

			// 戻り値の列挙型
			Enum enumValue;

			// 列挙型ごとにtypeofして判定
			if (typeof(MFSettingsGroupHeaderType) == EnumType) {
				// Each branch casts to the concrete enum before boxing into Enum. That keeps the
				// runtime type, which the dictionary lookups and GetType() rely on.
				enumValue = (MFSettingsGroupHeaderType)ordinal;
			}
			else if (typeof(MFSettingsMapDesign) == EnumType) {
				enumValue = (MFSettingsMapDesign)ordinal;
			}
			else if (typeof(MFSettingsMapFontSize) == EnumType) {
				enumValue = (MFSettingsMapFontSize)ordinal;
			}
			else if (typeof(MFSettingsLogoIcon) == EnumType) {
				enumValue = (MFSettingsLogoIcon)ordinal;
			}
			else if (typeof(MFSettingsZoomButton) == EnumType) {
				enumValue = (MFSettingsZoomButton)ordinal;
			}
			else if (typeof(MFSettingsAlwaysScreen) == EnumType) {
				enumValue = (MFSettingsAlwaysScreen)ordinal;
			}
			else if (typeof(MFSettingsFlontWide) == EnumType) {
				enumValue = (MFSettingsFlontWide)ordinal;
			}
			else if (typeof(MFSettingsGasStationFee) == EnumType) {
				enumValue = (MFSettingsGasStationFee)ordinal;
			}
			else if (typeof(MFSettingsVICSFineLine) == EnumType) {
				enumValue = (MFSettingsVICSFineLine)ordinal;
			}
			else if (typeof(MFSettingsVICSParkingSaPa) == EnumType) {
				enumValue = (MFSettingsVICSParkingSaPa)ordinal;
			}
			else if (typeof(MFSettingsCarType) == EnumType) {
				enumValue = (MFSettingsCarType)ordinal;
			}
			else if (typeof(MFSettingsSearchPriorityType) == EnumType) {
				enumValue = (MFSettingsSearchPriorityType)ordinal;
			}
			else if (typeof(MFSettingsUseFerry) == EnumType) {
				enumValue = (MFSettingsUseFerry)ordinal;
			}
			else if (typeof(MFSettingsUseSmartIC) == EnumType) {
				enumValue = (MFSettingsUseSmartIC)ordinal;
			}
			else if (typeof(MFSettingsGeneralSpeed) == EnumType) {
				// Example: for an ordinal that matches a defined member, this gives that member,
				// such as MFSettingsGeneralSpeed.Speed40. Any other number gives an unnamed
				// MFSettingsGeneralSpeed value.
				enumValue = (MFSettingsGeneralSpeed)ordinal;
			}
			else if (typeof(MFSettingsHighwaySpeed) == EnumType) {
				enumValue = (MFSettingsHighwaySpeed)ordinal;
			}
			else if (typeof(MFSettingsTollRoadSpeed) == EnumType) {
				enumValue = (MFSettingsTollRoadSpeed)ordinal;
			}
			else if (typeof(MFSettingsWalkAndBicycleSpeed) == EnumType) {
				enumValue = (MFSettingsWalkAndBicycleSpeed)ordinal;
			}
			else if (typeof(MFSettingsUseLargeCarRegulation) == EnumType) {
				enumValue = (MFSettingsUseLargeCarRegulation)ordinal;
			}
			else if (typeof(MFSettingsLargeCarHeight) == EnumType) {
				enumValue = (MFSettingsLargeCarHeight)ordinal;
			}
			else if (typeof(MFSettingsRegulationCarType) == EnumType) {
				enumValue = (MFSettingsRegulationCarType)ordinal;
			}
			else if (typeof(MFSettingsLargeCarWeight) == EnumType) {
				enumValue = (MFSettingsLargeCarWeight)ordinal;
			}
			else if (typeof(MFSettingsLargeCarWidth) == EnumType) {
				enumValue = (MFSettingsLargeCarWidth)ordinal;
			}
			else if (typeof(MFSettingsHazardousMaterial) == EnumType) {
				enumValue = (MFSettingsHazardousMaterial)ordinal;
			}
			else if (typeof(MFSettingsGoalDirection) == EnumType) {
				enumValue = (MFSettingsGoalDirection)ordinal;
			}
			else if (typeof(MFSettingsAutoReroute) == EnumType) {
				enumValue = (MFSettingsAutoReroute)ordinal;
			}
			else if (typeof(MFSettingsAutoScale) == EnumType) {
				enumValue = (MFSettingsAutoScale)ordinal;
			}
			else if (typeof(MFSettingsFixEquipment) == EnumType) {
				enumValue = (MFSettingsFixEquipment)ordinal;
			}
			else if (typeof(MFSettingsMute) == EnumType) {
				enumValue = (MFSettingsMute)ordinal;
			}
			else if (typeof(MFSettingsVibration) == EnumType) {
				enumValue = (MFSettingsVibration)ordinal;
			}
			else if (typeof(MFSettingsVoiceType) == EnumType) {
				enumValue = (MFSettingsVoiceType)ordinal;
			}
			else if (typeof(MFSettingsOrbisAlert) == EnumType) {
				enumValue = (MFSettingsOrbisAlert)ordinal;
			}
			else if (typeof(MFSettingsProbeService) == EnumType) {
				enumValue = (MFSettingsProbeService)ordinal;
			}
			else if (typeof(MFSettingsNormalType) == EnumType) {
				enumValue = (MFSettingsNormalType)ordinal;
			}
			else if (typeof(MFSettingsButtonAutoFadeIn) == EnumType) {
				enumValue = (MFSettingsButtonAutoFadeIn)ordinal;
			}
			else if (typeof(MFSettingsDemoLocation) == EnumType) {
				enumValue = (MFSettingsDemoLocation)ordinal;
			}
			else {
				// Catch-all for null and every unlisted type. The ordinal is read as an
				// MFSettingsDataModelType, whatever type the caller passed.
				enumValue = (MFSettingsDataModelType)ordinal;
			}

			// The result is boxed, so callers can pass it straight to GetSettingItemString or
			// compare it with Equals against a typed member.
			return enumValue;
		}

		/// <summary>
		/// Scans every value of the enum type and reports the smallest and largest underlying
		/// integers. Enum.GetValues throws ArgumentException when the type is not an enum, and
		/// ArgumentNullException when it is null. The foreach unboxes each value to int, which
		/// throws InvalidCastException for an enum whose underlying type is not int.
		/// </summary>
		public static void ParseMinMaxFromSettingsEnum(Type EnumType, out int minimumValue, out int maximumValue)
		{
			/*
			 * @param EnumType       設定仕様Enumのタイプ
			 * @param minimumValue   最小値
			 * @param maximumValue   最大値
			 */
			int minValue = 0;
			// Both bounds start at zero, so the minimum reported is never above 0 and the maximum
			// is never below 0. For example, values {1, 2, 3} give min 0 and max 3, values {-1, 0,
			// 5} give -1 and 5, and an enum with no members gives 0 and 0.
			int maxValue = 0;

			// 各値を順番にチェックする
			foreach (int value in Enum.GetValues(EnumType)) {
				// Compared against the running bound, so the order of GetValues does not affect
				// the result.
				if (value < minValue) {
					minValue = value;
				}
				// This check is kept separate from the minimum check, not an else, so a single
				// value can update both bounds if needed.
				if (value > maxValue) {
					maxValue = value;
				}                                  
			}
				
			// The out parameters are assigned only after the whole scan has finished.
			minimumValue = minValue;
			maximumValue = maxValue;

		}

		/// <summary>
		/// Converts a width choice to its integer value. Over and Unspecified are handled first
		/// because their names contain no digits. Left to the parsing below, they would reduce to
		/// an empty string and Convert.ToInt32 would throw FormatException.
		/// </summary>
		public static int ConvertLargeCarWidthToInt32(MFSettingsLargeCarWidth width)
		{
			// Over maps to the upper bound, 2500, the same value as Under2500.
			if (width == MFSettingsLargeCarWidth.Over) {
				return LargeCarWidthMaximum;
			}
			// Unspecified maps to 0. No numbered width is that small.
			if (width == MFSettingsLargeCarWidth.Unspecified) {
				return LargeCarUnspecifiedValue;
			}
			// The result depends on the member's name, not on its underlying value. Renaming a
			// member changes what this method returns.
			string strWidth = width.ToString();
			// Strips every character that is not an ASCII digit. For example, "Under1800" becomes
			// "1800".
			strWidth = new System.Text.RegularExpressions.Regex("[^0-9]").Replace(strWidth, "");
			// Parses the remaining digits, so Under1800 gives 1800. A future member whose name has
			// no digits and is not handled above would throw FormatException here.
			return Convert.ToInt32(strWidth);
		}

		/// <summary>
		/// Same approach as the width conversion, applied to weight choices, with Over and
		/// Unspecified checked before any name parsing.
		/// </summary>
		public static int ConvertLargeCarWeightToInt32(MFSettingsLargeCarWeight weight)
		{
			// Over maps to 36000, equal to the value Under36000 yields.
			if (weight == MFSettingsLargeCarWeight.Over) {
				return LargeCarWeightMaximum;
			}
			// Unspecified maps to 0, below the smallest numbered weight, 5000.
			if (weight == MFSettingsLargeCarWeight.Unspecified) {
				return LargeCarUnspecifiedValue;
			}
			// Example: Under10200 gives "Under10200", then "10200" after the digit filter, and
			// 10200 after parsing.
			string strWeight = weight.ToString();
			strWeight = new System.Text.RegularExpressions.Regex("[^0-9]").Replace(strWeight, "");
			// Throws FormatException if the filtered name is empty, which only members without
			// digits in their names could cause.
			return Convert.ToInt32(strWeight);
		}

		/// <summary>
		/// Same approach as the width conversion, applied to height choices.
		/// </summary>
		public static int ConvertLargeCarHeightToInt32(MFSettingsLargeCarHeight height)
		{
			// Over maps to 4100, equal to the value Under4100 yields.
			if (height == MFSettingsLargeCarHeight.Over) {
				return LargeCarHeightMaximum;
			}
			// Unspecified maps to 0, below the smallest numbered height, 2000.
			if (height == MFSettingsLargeCarHeight.Unspecified) {
				return LargeCarUnspecifiedValue;
			}
			// Example: Under2300 gives "Under2300", then "2300" after the digit filter, and 2300
			// after parsing.
			string strHeight = height.ToString();
			strHeight = new System.Text.RegularExpressions.Regex("[^0-9]").Replace(strHeight, "");
			// The parsed number comes straight from the member name, so it matches the threshold
			// written in the name of each numbered choice.
			return Convert.ToInt32(strHeight);
		}
	}
}

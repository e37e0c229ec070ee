/*
 * Parses a URL-scheme query string of key=value pairs into a model holding a launch mode, map
 * position, route points and route-search options. Creating the model first fills most search
 * options, and the large-car width, height and weight, from the current user preferences, so any
 * key missing from the string keeps the user's saved setting. CreateUrlSchemeParameterModel splits
 * the string and passes each recognized key to a static Convert method. Each Convert method maps
 * the text to an enum, a bool or a clamped int, and falls back to a preference or a fixed default
 * when it does not recognize the text. ViaList later turns the raw via strings into location
 * objects.
 */
using System;
using System.Collections.Generic;
using LibMapFanSdk.Common;
using MapFan.Common;
using MapFan.Models.Settings;
using MapFan.Models.UserPreference;
using LanvaRex.Common;

namespace MapFan.Models.Common
{
    /// <summary>
    /// UrlScheme用のパラメータ値のModel
    /// </summary>
    public class MFUrlSchemeParameterModel
    {
        #region Property
        /// <summary>
        /// Has no initializer, so unless a mode key is parsed it keeps the enum's default value
        /// rather than a preference.
        /// </summary>
        public MFUrlSchemeLaunchMode LaunchMode { get; set; }

        /// <summary>
        /// Center, Scale, Start, Goal and the Via strings are stored exactly as received and are
        /// not URL-decoded; only the vias are converted to locations here, in ViaList.
        /// </summary>
        public string Center { get; set; }

        public string Scale { get; set; } 

        public string Start { get; set; }

        public string Via1 { get; set; }

        public string Via2 { get; set; }

        public string Via3 { get; set; }

        public string Via4 { get; set; }

        public string Via5 { get; set; } 

        public string Goal { get; set; }

        /// <summary>
        /// Like LaunchMode and UseTollRoad, this has no preference-based initializer and keeps the
        /// enum default when no rstype key is present.
        /// </summary>
        public MFUrlSchemeRsType RsType { get; set; }
        
        /// <summary>
        /// Initializers like this one run before the constructor body and read the preference
        /// singleton when the model is created; a matching key in the scheme string overwrites the
        /// value later.
        /// </summary>
        public MFSettingsSearchPriorityType RsPriority { get; set; } = (MFSettingsSearchPriorityType) MFUserPreferenceModel.Instance.SearchPriorityType;

        public MFSettingsUseFerry UseFerry { get; set; } = (MFSettingsUseFerry) MFUserPreferenceModel.Instance.UseFerry;

        /// <summary>
        /// An unrecognized tollway value maps to Normal, not to a preference, which matches this
        /// property having no preference initializer.
        /// </summary>
        public MFUrlSchemeUseTollRoad UseTollRoad { get; set; }

        public bool SmartIC { get; set; } = MFUserPreferenceModel.Instance.UseSmartIC;
        
        public MFSettingsCarType CarType { get; set; } = (MFSettingsCarType) MFUserPreferenceModel.Instance.CarType;

        public MFSettingsGeneralSpeed GeneralSpeed { get; set; } = (MFSettingsGeneralSpeed) MFUserPreferenceModel.Instance.GeneralSpeed;

        public MFSettingsHighwaySpeed HighwaySpeed { get; set; } = (MFSettingsHighwaySpeed) MFUserPreferenceModel.Instance.HighwaySpeed;

        public MFSettingsTollRoadSpeed TollwaySpeed { get; set; } = (MFSettingsTollRoadSpeed) MFUserPreferenceModel.Instance.TollRoadSpeed;

        public MFSettingsWalkAndBicycleSpeed WalkAndBicycleSpeed { get; set; } = (MFSettingsWalkAndBicycleSpeed) MFUserPreferenceModel.Instance.WalkAndBicycleSpeed;

        /// <summary>
        /// The int limits RegWidth, RegHeight and RegWeight that follow get their defaults in the
        /// constructor instead of through initializers.
        /// </summary>
        public MFSettingsRegulationCarType RegulationCarType { get; set; } = (MFSettingsRegulationCarType) MFUserPreferenceModel.Instance.RegulationCarType;

        /// <summary>
        /// 規制対象車 
        /// </summary> 
        public int RegWidth { get; set; }

        /// <summary>
        /// 規制対象車
        /// </summary> 
        public int RegHeight { get; set; }

        /// <summary>
        /// Filled in the constructor from the large-car weight preference; a regweight key replaces
        /// it with 0 for none or with a value clamped to 5000–36000.
        /// </summary>
        public int RegWeight { get; set; }

        /// <summary>
        /// 規制対象車
        /// </summary> 
        public bool HazardousMaterial { get; set; } = MFUserPreferenceModel.Instance.HazardousMaterial; //危険物搭載
        
        /// <summary>
        /// Rebuilt on every read. Via1 to Via5 are converted in turn and null results are dropped,
        /// so the order is kept but gaps close up. For example, if only Via1 and Via3 convert to
        /// locations, the list has two entries, Via1's first and then Via3's. A caller that changes
        /// the returned list does not change the model.
        /// </summary>
        public List<MFXLocation> ViaList 
        { 
            get 
            {
                List<MFXLocation> xLocationList= new List<MFXLocation>();

                MFXLocation xLocation1 = MFLocation.ConvertStringToMFXLocationForUrlScheme(Via1);
                MFXLocation xLocation2 = MFLocation.ConvertStringToMFXLocationForUrlScheme(Via2);
                MFXLocation xLocation3 = MFLocation.ConvertStringToMFXLocationForUrlScheme(Via3);
                MFXLocation xLocation4 = MFLocation.ConvertStringToMFXLocationForUrlScheme(Via4);
                MFXLocation xLocation5 = MFLocation.ConvertStringToMFXLocationForUrlScheme(Via5);

                // These null checks mean a missing or unconvertible via is skipped rather than
                // reported as an error.
                if (xLocation1 != null)
                {
                    xLocationList.Add(xLocation1);
                }
                if (xLocation2 != null)
                {
                    xLocationList.Add(xLocation2);
                }
                if (xLocation3 != null)
                {
                    xLocationList.Add(xLocation3);
                }
                if (xLocation4 != null)
                {
                    xLocationList.Add(xLocation4);
                }
                if (xLocation5 != null)
                {
                    xLocationList.Add(xLocation5);
                }

                return xLocationList;
            }
        }
        
        /// <summary>
        /// Holds the URL-decoded keyword, unlike Center, Start, Goal and the vias, which keep raw
        /// text.
        /// </summary>
        public string SearchKeyWord { get; set; }
        
        public string ApplicationId { get; set; }

        public string ApplicationName { get; set; }
        #endregion

        #region Constructor
        /// <summary>
        /// Width, height and weight have no field initializers, so they are set here from the
        /// preference enums through MFSettingsDefinition's int conversions;
        /// CreateUrlSchemeParameterModel may overwrite them afterwards.
        /// </summary>
        public MFUrlSchemeParameterModel()
        {
            MFSettingsLargeCarWidth xLargeCarWidth = (MFSettingsLargeCarWidth)(MFUserPreferenceModel.Instance.LargeCarWidth);
            MFSettingsLargeCarHeight xLargeCarHeight = (MFSettingsLargeCarHeight)(MFUserPreferenceModel.Instance.LargeCarHeight);
            MFSettingsLargeCarWeight xLargeCarWeight = (MFSettingsLargeCarWeight)(MFUserPreferenceModel.Instance.LargeCarWeight);

            RegWidth = MFSettingsDefinition.ConvertLargeCarWidthToInt32(xLargeCarWidth);
            RegHeight = MFSettingsDefinition.ConvertLargeCarHeightToInt32(xLargeCarHeight);
            RegWeight = MFSettingsDefinition.ConvertLargeCarWeightToInt32(xLargeCarWeight);
        }
        #endregion

        /// <summary>
        /// mode
        /// </summary>
        /// <param name="launchMode">mode項目</param>
        /// <returns>起動モード</returns>         
        public static MFUrlSchemeLaunchMode ConvertToUrlSchemeLaunchMode(string launchMode)
        {
            // Matching is exact and case-sensitive. Any other text, including null, an empty value
            // or "View", falls to Normal rather than to a preference.
            switch (launchMode)
            {
                case "normal":
                    return MFUrlSchemeLaunchMode.Normal;

                case "login":
                    return MFUrlSchemeLaunchMode.Login;

                case "view":
                    return MFUrlSchemeLaunchMode.View;

                case "routesearch":
                    return MFUrlSchemeLaunchMode.RouteSearch;

                case "searchfree":
                    return MFUrlSchemeLaunchMode.SearchFree;

                default:
                    return MFUrlSchemeLaunchMode.Normal;
            }
        }

        /// <param name="rsType">rstype項目</param>
        /// <returns>ルート探索タイプ</returns>
        public static MFUrlSchemeRsType ConvertToUrlSchemeRsType(string rsType)
        {
            // Unrecognized text such as "bicycle" or "Car" yields Car, a fixed default, not the
            // user's setting.
            switch (rsType)
            {
                case "car":
                    return MFUrlSchemeRsType.Car;

                case "walk":
                    return MFUrlSchemeRsType.Walk;

                case "truck":
                    return MFUrlSchemeRsType.Truck;

                default:
                    return MFUrlSchemeRsType.Car;
            }        
        }

        /// <param name="rsPriority">rspriority項目</param>
        public static MFSettingsSearchPriorityType ConvertToSearchPriorityType(string rsPriority)
        {
            // Unlike the mode and rstype conversions, an unrecognized value here falls back to the
            // user's saved search priority, which is read at call time.
            switch (rsPriority)
            {
                case "standard":
                    return MFSettingsSearchPriorityType.Standard;

                case "distance":
                    return MFSettingsSearchPriorityType.Distance;

                case "straight":
                    return MFSettingsSearchPriorityType.Straight;

                case "width":
                    return MFSettingsSearchPriorityType.Width;

                default:
                    return (MFSettingsSearchPriorityType)MFUserPreferenceModel.Instance.SearchPriorityType;
            }
        }

        /// <param name="useFerry">ferry項目</param>
        public static MFSettingsUseFerry ConvertToUseFerry(string useFerry)
        {
            // Unrecognized text keeps the saved ferry preference instead of a fixed value.
            switch (useFerry)
            {
                case "normal":
                    return MFSettingsUseFerry.Normal;

                case "prior":
                    return MFSettingsUseFerry.Prior;

                case "noprior":
                    return MFSettingsUseFerry.NoPrior;

                default:
                    return (MFSettingsUseFerry)MFUserPreferenceModel.Instance.UseFerry;
            }
        }

        /// <param name="smartIC">smartic項目</param>
        public static bool ConvertToUseSmartIC(string smartIC)
        {
            // Only the literal strings 0 and 1 are recognized; "true", "false" or an empty value
            // fall back to the saved smart IC preference.
            switch (smartIC)
            {
                case "0":
                    return false;

                case "1":
                    return true;

                default:
                    return MFUserPreferenceModel.Instance.UseSmartIC;
            }
        }

        /// <param name="tollRoad">tollway項目</param>
        public static MFUrlSchemeUseTollRoad ConvertToUseTollRoad(string tollRoad)
        {
            switch (tollRoad)
            {
                case "normal":
                    return MFUrlSchemeUseTollRoad.Normal;

                case "prior":
                    return MFUrlSchemeUseTollRoad.Prior;

                case "noprior":
                    return MFUrlSchemeUseTollRoad.NoPrior;

                default:
                    return MFUrlSchemeUseTollRoad.Normal;
            }
        }

        /// <param name="carType">cartype項目</param>
        public static MFSettingsCarType ConvertToCarType(string carType)
        {
            // Size names must match exactly; any other value falls back to the saved car type.
            switch (carType)
            {
                case "small":
                    return MFSettingsCarType.Small;

                case "standard":
                    return MFSettingsCarType.Standard;

                case "middle":
                    return MFSettingsCarType.Middle;

                case "large":
                    return MFSettingsCarType.Large;

                case "extralarge":
                    return MFSettingsCarType.ExtraLarge;

                default:
                    return (MFSettingsCarType)MFUserPreferenceModel.Instance.CarType;
            }
        }

        /// <param name="generalSpeed">generalspeed項目</param>
        public static MFSettingsGeneralSpeed ConvertToGeneralSpeed(string generalSpeed)
        {
            // Only the five listed values are accepted. A value such as "45" is not rounded to a
            // nearby step; it falls back to the saved general speed.
            switch (generalSpeed)
            {
                case "20":
                    return MFSettingsGeneralSpeed.Speed20;

                case "30":
                    return MFSettingsGeneralSpeed.Speed30;

                case "40":
                    return MFSettingsGeneralSpeed.Speed40;

                case "50":
                    return MFSettingsGeneralSpeed.Speed50;

                case "60":
                    return MFSettingsGeneralSpeed.Speed60;

                default:
                    return (MFSettingsGeneralSpeed)MFUserPreferenceModel.Instance.GeneralSpeed;
            }
        }

        /// <param name="highwaySpeed">highwayspeed項目</param>
        public static MFSettingsHighwaySpeed ConvertToHighwaySpeed(string highwaySpeed)
        {
            // Accepts 60 to 100 in steps of 10; other values, such as "65", use the saved highway
            // speed.
            switch (highwaySpeed)
            {
                case "60":
                    return MFSettingsHighwaySpeed.Speed60;

                case "70":
                    return MFSettingsHighwaySpeed.Speed70;

                case "80":
                    return MFSettingsHighwaySpeed.Speed80;

                case "90":
                    return MFSettingsHighwaySpeed.Speed90;

                case "100":
                    return MFSettingsHighwaySpeed.Speed100;

                default:
                    return (MFSettingsHighwaySpeed)MFUserPreferenceModel.Instance.HighwaySpeed;
            }
        }

        /// <param name="tollRoadSpeed">tollwayspeed項目</param>
        public static MFSettingsTollRoadSpeed ConvertToTollRoadSpeed(string tollRoadSpeed)
        {
            // Accepts 40 to 80 in steps of 10; anything else uses the saved toll road speed.
            switch (tollRoadSpeed)
            {
                case "40":
                    return MFSettingsTollRoadSpeed.Speed40;

                case "50":
                    return MFSettingsTollRoadSpeed.Speed50;

                case "60":
                    return MFSettingsTollRoadSpeed.Speed60;

                case "70":
                    return MFSettingsTollRoadSpeed.Speed70;

                case "80":
                    return MFSettingsTollRoadSpeed.Speed80;

                default:
                    return (MFSettingsTollRoadSpeed)MFUserPreferenceModel.Instance.TollRoadSpeed;
            }
        }

        /// <param name="walkAndBicycleSpeed">walkspeed項目</param>
        public static MFSettingsWalkAndBicycleSpeed ConvertToWalkAndBicycleSpeed(string walkAndBicycleSpeed)
        {
            // Accepts only the whole numbers 3 through 20, given as text; "2.5", "21" or " 5" fall
            // back to the saved walking and bicycle speed.
            switch (walkAndBicycleSpeed)
            {
                case "3":
                    return MFSettingsWalkAndBicycleSpeed.Speed3;

                case "4":
                    return MFSettingsWalkAndBicycleSpeed.Speed4;

                case "5":
                    return MFSettingsWalkAndBicycleSpeed.Speed5;

                case "6":
                    return MFSettingsWalkAndBicycleSpeed.Speed6;

                case "7":
                    return MFSettingsWalkAndBicycleSpeed.Speed7;

                case "8":
                    return MFSettingsWalkAndBicycleSpeed.Speed8;

                case "9":
                    return MFSettingsWalkAndBicycleSpeed.Speed9;

                case "10":
                    return MFSettingsWalkAndBicycleSpeed.Speed10;

                case "11":
                    return MFSettingsWalkAndBicycleSpeed.Speed11;

                case "12":
                    return MFSettingsWalkAndBicycleSpeed.Speed12;

                case "13":
                    return MFSettingsWalkAndBicycleSpeed.Speed13;

                case "14":
                    return MFSettingsWalkAndBicycleSpeed.Speed14;

                case "15":
                    return MFSettingsWalkAndBicycleSpeed.Speed15;

                case "16":
                    return MFSettingsWalkAndBicycleSpeed.Speed16;

                case "17":
                    return MFSettingsWalkAndBicycleSpeed.Speed17;

                case "18":
                    return MFSettingsWalkAndBicycleSpeed.Speed18;

                case "19":
                    return MFSettingsWalkAndBicycleSpeed.Speed19;

                case "20":
                    return MFSettingsWalkAndBicycleSpeed.Speed20;

                default:
                    return (MFSettingsWalkAndBicycleSpeed)MFUserPreferenceModel.Instance.WalkAndBicycleSpeed;
            }
        }
        
        /// <param name="regulationCarType">regcartype項目</param>
        public static MFSettingsRegulationCarType ConvertToRegulationCarType(string regulationCarType)
        {
            // The URL values differ from the enum names: none maps to Unspecified, car to Large
            // and special to Specialparticular.
            switch (regulationCarType)
            {
                case "none":
                    return MFSettingsRegulationCarType.Unspecified;

                case "car":
                    return MFSettingsRegulationCarType.Large;

                case "freight":
                    return MFSettingsRegulationCarType.Freight;

                case "special":
                    return MFSettingsRegulationCarType.Specialparticular;

                default:
                    return (MFSettingsRegulationCarType)MFUserPreferenceModel.Instance.RegulationCarType;
            }
        }

        /// <summary>
        /// regwidthをモデルに入れる変換
        /// </summary>
        /// <param name="regWidth">regwidth項目</param>
        public static int ConvertToRegWidth(string regWidth)        
        {
            // There are three outcomes. "none" gives 0. A parsable integer is clamped into
            // 1500–2500. Anything else, including null, an empty string or a number too big for
            // Int32, falls back to the saved large-car width. For example, 3000 becomes 2500, 1200
            // and -5 become 1500, and 2000 stays 2000.
            int number = 0;

            if(regWidth == "none")
            {
                return number;
            }

            // A failed parse leaves 0 in number, but that value is never returned, because the
            // else branch uses the preference instead.
            if(Int32.TryParse(regWidth, out number))
            {
                if (2500 < number)
                {
                    return 2500;
                }
                else if (number < 1500)
                {
                    return 1500;
                }
                else
                {
                    return number;
                }
            }
            else
            {
                return MFSettingsDefinition.ConvertLargeCarWidthToInt32((MFSettingsLargeCarWidth)MFUserPreferenceModel.Instance.LargeCarWidth);
            }  
        }

        /// <summary>
        /// regheightをモデルに入れる変換
        /// </summary>
        /// <param name="regHeight">regheight項目</param>
        public static int ConvertToRegHeight(string regHeight)
        {
            // Follows the same pattern as ConvertToRegWidth with a range of 2000–4100: 4500
            // becomes 4100, 1800 becomes 2000, none gives 0, and unparsable text uses the saved
            // large-car height.
            int number = 0;

            if (regHeight == "none")
            {
                return number;
            }

            if (Int32.TryParse(regHeight, out number))
            {
                if (4100 < number)
                {
                    return 4100;
                }
                else if (number < 2000)
                {
                    return 2000;
                }
                else
                {
                    return number;
                }
            }
            else
            {
                return MFSettingsDefinition.ConvertLargeCarHeightToInt32((MFSettingsLargeCarHeight)MFUserPreferenceModel.Instance.LargeCarHeight);
            }
        }

        /// <summary>
        /// regweightをモデルに入れる変換
        /// </summary>
        /// <param name="regWeight">regweight項目</param>
        public static int ConvertToRegWeight(string regWeight)
        {
            // Follows the same pattern with a range of 5000–36000: 40000 becomes 36000, 3000
            // becomes 5000, none gives 0, and unparsable text uses the saved large-car weight.
            int number = 0;

            if (regWeight == "none")
            {
                return number;
            }

            if (Int32.TryParse(regWeight, out number))
            {
                if (36000 < number)
                {
                    return 36000;
                }
                else if (number < 5000)
                {
                    return 5000;
                }
                else
                {
                    return number;
                }
            }
            else
            {
                return MFSettingsDefinition.ConvertLargeCarWeightToInt32((MFSettingsLargeCarWeight)MFUserPreferenceModel.Instance.LargeCarWeight);
            }
        }
        
        /// <param name="hazardousMaterial">regdanger項目</param>
        public static bool ConvertToHazardousMaterial(string hazardousMaterial)
        {
            // As with smartic, only 0 and 1 are recognized; any other text keeps the saved
            // hazardous-material preference.
            switch (hazardousMaterial)
            {
                case "0":
                    return false;

                case "1":
                    return true;

                default:
                    return MFUserPreferenceModel.Instance.HazardousMaterial;
            }
        }

 
        /// <param name="scheme">パラメータ文字列</param>
        /// <returns>モデル</returns>
        public static MFUrlSchemeParameterModel CreateUrlSchemeParameterModel(string scheme)
        {
            // Creating the model first fills in the preference defaults, so the loop only
            // overwrites fields whose keys are actually present.
            MFUrlSchemeParameterModel model = new MFUrlSchemeParameterModel();

            // A null scheme makes Split throw. An empty string yields one empty piece, which the
            // length check below skips.
            string[] schemeArray = scheme.Split('&');

            foreach (string parameter in schemeArray)
            {
                // Pieces without exactly one '=' are dropped whole. "x" gives one part and "a=b=c"
                // gives three, so a value that contains '=' is lost rather than cut short.
                string[] splitedParameter = parameter.Split('=');

                if (splitedParameter.Length == 2)
                {
                    string key = splitedParameter[0];
                    // "goal=" still splits into two parts and sets Goal to an empty string; for
                    // converted keys, an empty value takes each converter's default branch.
                    string value = splitedParameter[1];

                    // Keys are matched exactly and case-sensitively, and unknown keys are ignored.
                    // A repeated key overwrites earlier values, so the last one wins; for example,
                    // "mode=view&rstype=walk&mode=login" ends with Login and Walk.
                    switch (key)
                    {
                        case "mode":
                            model.LaunchMode = ConvertToUrlSchemeLaunchMode(value);
                            break;
                        case "center":
                            model.Center = value;
                            break;
                        case "scale":
                            model.Scale = value;
                            break;
                        case "start":
                            model.Start = value;
                            break;
                        case "via1":
                            model.Via1 = value;
                            break;
                        case "via2":
                            model.Via2 = value;
                            break;
                        case "via3":
                            model.Via3 = value;
                            break;
                        case "via4":
                            model.Via4 = value;
                            break;
                        case "via5":
                            model.Via5 = value;
                            break;
                        case "goal":
                            model.Goal = value;
                            break;
                        case "rstype":
                            model.RsType = ConvertToUrlSchemeRsType(value);
                            break;
                        case "rspriority":
                            model.RsPriority = ConvertToSearchPriorityType(value);
                            break;
                        case "ferry":
                            model.UseFerry = ConvertToUseFerry(value);
                            break;
                        case "smartic":
                            model.SmartIC = ConvertToUseSmartIC(value);
                            break;
                        case "tollway":
                            model.UseTollRoad = ConvertToUseTollRoad(value);
                            break;
                        case "cartype":
                            model.CarType = ConvertToCarType(value);
                            break;
                        case "generalspeed":
                            model.GeneralSpeed = ConvertToGeneralSpeed(value);
                            break;
                        case "highwayspeed":
                            model.HighwaySpeed = ConvertToHighwaySpeed(value);
                            break;
                        case "tollwayspeed":
                            model.TollwaySpeed = ConvertToTollRoadSpeed(value);
                            break;
                        case "walkspeed":
                            model.WalkAndBicycleSpeed = ConvertToWalkAndBicycleSpeed(value);
                            break;
                        case "regcartype":
                            model.RegulationCarType = ConvertToRegulationCarType(value);
                            break;
                        case "regwidth":
                            model.RegWidth = ConvertToRegWidth(value);
                            break;
                        case "regheight":
                            model.RegHeight = ConvertToRegHeight(value);
                            break;
                        case "regweight":
                            model.RegWeight = ConvertToRegWeight(value);
                            break;
                        case "regdanger":
                            model.HazardousMaterial = ConvertToHazardousMaterial(value);
                            break;
                        case "searchkeyword":
                            // Only searchkeyword and appname are URL-decoded. Every other value,
                            // including locations and appid, is used exactly as it appears, so an
                            // encoded keyword like "a%20b" becomes "a b" while an encoded goal
                            // stays encoded.
                            model.SearchKeyWord = System.Net.WebUtility.UrlDecode(value);
                            break;
                        case "appid":
                            model.ApplicationId = value;
                            break;
                        case "appname":
                            model.ApplicationName = System.Net.WebUtility.UrlDecode(value);
                            break;
                        default:
                            break;
                    }
                }
            }   

            // The model is returned even if no key matched; it then carries only the constructor
            // and initializer defaults, with LaunchMode, RsType and UseTollRoad at their enum
            // defaults.
            return model;
        }
    }
}

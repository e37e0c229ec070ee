/*
 * Holds one native route search parameter object and forwards each setting to it. Locations and
 * library enums are converted to native types through MFXUtility and MFXRouteSearchUtil on the way
 * in, and enum getters map the native values back. Speeds, sizes and flags pass through unchanged.
 * Most setters return the native setter's bool to the caller as is. Settings can be applied in any
 * order, and GetInstance exposes the same object these calls modify.
 */
using System;
using Java.Util;
using JP.Garbevia.Mapfan.Smartdk.Android.Route;
using LibMapFanSdk.Common;
using JP.Garbevia.Mapfan.Smartdk.Android.Map;
using Java.Text;
using LibLanvaRexSdk.RouteSearch;

namespace LibMapFanSdk.RouteSearch
{
    public class MFXRouteSearchParameter
	{
        /// <summary>
        /// Created once in the constructor and never reassigned, so every getter and setter acts on
        /// this one native object.
        /// </summary>
        private RouteSearchParameter Instance;
        /// <summary>
        /// Pattern used only by GetStartingDate to turn the native date into text for
        /// DateTime.Parse. It carries whole seconds only.
        /// </summary>
        private readonly string DateFormat = "yyyy-MM-dd HH:mm:ss";

        public MFXRouteSearchParameter()
        {
            Instance = new RouteSearchParameter();
        }


        /// <summary>
        /// Returns the field's reference, so settings made through this wrapper after the call
        /// still show in the returned object.
        /// </summary>
        public RouteSearchParameter GetInstance() {
            return Instance;
        }

        /// <summary>
        /// The location is converted to native form, while the angle goes through unchanged and the
        /// road type is mapped to the native enum. The destination and via-point setters below
        /// repeat the same three steps.
        /// </summary>
        public void SetStartingPoint(MFXLocation mfxLocation, int angle, MFXPointRoadType type) {
            Location loc = MFXUtility.ConvertLocationToNative(mfxLocation);
            JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.PointRoadType pointRoadType = MFXRouteSearchUtil.ConvertPointRoadTypeToNative(type);
            Instance.SetStartingPoint(loc, angle, pointRoadType);
        }

        public void SetDestinationPoint(MFXLocation mfxLocation, int angle, MFXPointRoadType type) {
            Location loc = MFXUtility.ConvertLocationToNative(mfxLocation);
            JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.PointRoadType pointRoadType = MFXRouteSearchUtil.ConvertPointRoadTypeToNative(type);
            Instance.SetDestinationPoint(loc, angle, pointRoadType);
        }

        public void SetViaPoint(MFXLocation mfxLocation, int angle, MFXPointRoadType type) {
            Location loc = MFXUtility.ConvertLocationToNative(mfxLocation);
            JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.PointRoadType pointRoadType = MFXRouteSearchUtil.ConvertPointRoadTypeToNative(type);
            Instance.SetViaPoint(loc, angle, pointRoadType);
        }

        public void InsertFirstViaPoint(MFXLocation mfxLocation, int angle, MFXPointRoadType type) {
            Location loc = MFXUtility.ConvertLocationToNative(mfxLocation);
            JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.PointRoadType pointRoadType = MFXRouteSearchUtil.ConvertPointRoadTypeToNative(type);
            Instance.InsertFirstViaPoint(loc, angle, pointRoadType);
        }

        public void ClearPoints() {
            Instance.ClearPoints();
        }

        public bool SetSearchPriority(MFXSearchPriority mfxSearchPriority) {
            // The library priority is mapped to the native enum before the call. The native
            // setter's bool comes back unchanged.
            RouteSearchParameter.SearchPriority temp = MFXRouteSearchUtil.ConvertSearchPriorityToNative(mfxSearchPriority);
            return Instance.SetSearchPriority(temp);
        }

        public MFXSearchPriority GetSearchPriority() {
            return MFXRouteSearchUtil.ConvertSearchPriorityFromNative(Instance.GetSearchPriority());
        }

        public bool SetUseTollway(MFXUseLevel mfxUseTollway) {
            RouteSearchParameter.UseLevel temp = MFXRouteSearchUtil.ConvertUseLevelToNative(mfxUseTollway);
            return Instance.SetUseTollway(temp);
        }

        public MFXUseLevel GetUseTollway() {
            // Reads the native property rather than a get method, then maps the native level back
            // to MFXUseLevel.
            return MFXRouteSearchUtil.ConvertUseLevelFromNative(Instance.UseTollway);
        }

        public bool SetUseFerry(MFXUseLevel mfxUseFerry) {
            RouteSearchParameter.UseLevel temp = MFXRouteSearchUtil.ConvertUseLevelToNative(mfxUseFerry);
            return Instance.SetUseFerry(temp);
        }

        public MFXUseLevel GetUseFerry() {
            return MFXRouteSearchUtil.ConvertUseLevelFromNative(Instance.UseFerry);
        }

        /// <summary>
        /// No range check is done here. The speed reaches the native setter as given, and its
        /// result is returned.
        /// </summary>
        public bool SetNormalRoadSpeed(double speed) {
            return Instance.SetNormalRoadSpeed(speed);
        }

        public double GetNormalRoadSpeed() {
            return Instance.NormalRoadSpeed;
        }

        public bool SetTollWaySpeed(double speed) {
            return Instance.SetTollwaySpeed(speed);
        }

        public double GetTollWaySpeed() {
            return Instance.TollwaySpeed;
        }

        public bool SetHighwaySpeed(double speed) {
            return Instance.SetHighwaySpeed(speed);
        }

        public double GetHighwaySpeed() {
            return Instance.HighwaySpeed;
        }

        public bool SetSmartIC(bool useSmartic) {
            return Instance.SetSmartIc(useSmartic);
        }

        public bool GetSmartIC() {
            return Instance.Smartic;
        }

        public bool SetCarType(MFXCarType mfxCarType) {
            RouteSearchParameter.CarType temp = MFXRouteSearchUtil.ConvertCarTypeToNative(mfxCarType);
            return Instance.SetCarType(temp);
        }

        public MFXCarType GetCarType() {
            return MFXRouteSearchUtil.ConvertCarTypeFromNative(Instance.GetCarType());
        }

        public bool SetUseVicsRouteSearch(bool useVicsRouteSearch) {
            return Instance.SetUseVicsRouteSearch(useVicsRouteSearch);
        }

        /// <summary>
        /// The date is handed to the SDK as its instant (milliseconds since 1970), so no text and no
        /// device culture comes between.
        /// </summary>
        public bool SetStartingDate(DateTime startDate) {
            // new DateTimeOffset treats a Local or Unspecified DateTime as local time with the
            // device's offset, and a Utc one with zero offset. For example, 1970-01-01 00:00:00
            // with Kind Utc becomes 0 ms.
            Date temp = new Date(new DateTimeOffset(startDate).ToUnixTimeMilliseconds());
            return Instance.SetStartingDate(temp);
        }

        public DateTime GetStartingDate() {
            Date temp = Instance.StartingDate;
            // SimpleDateFormat renders the native instant in the JVM default time zone, and
            // DateTime.Parse reads that text back with Kind Unspecified. Milliseconds are dropped
            // on the way, so 12:30:45.678 returns as 12:30:45.
            return DateTime.Parse(new SimpleDateFormat(DateFormat).Format(temp));
        }

        public bool SetHazardousMaterial(bool isHazardousMaterial) {
            return Instance.SetHazardousMaterial(isHazardousMaterial);
        }

        public bool GetHazardousMaterial() {
            return Instance.HazardousMaterial;
        }

        public bool SetRouteCarHeight(int routeCarHeight) {
            // The height is passed through without checks. The same holds for the weight and width
            // setters below.
            return Instance.SetRouteCarHeight(routeCarHeight);
        }

        public int GetRouteCarHeight() {
            return Instance.RouteCarHeight;
        }

        /// <summary>
        /// Unlike most setters here, this returns nothing, so the caller gets no result from the
        /// native call.
        /// </summary>
        public void SetRegulationCarType(MFXRegulationCarType mfxRegulationCarType) {
            RouteSearchParameter.RegulationCarType temp = MFXRouteSearchUtil.ConvertRegulationCarTypeToNative(mfxRegulationCarType);
            Instance.SetRegulationCarType(temp);
        }

        public MFXRegulationCarType GetRegulationCarType() {
            // The native value is read through its get method and mapped back to the library enum.
            return MFXRouteSearchUtil.ConvertRegulationCarTypeFromNative(Instance.GetRegulationCarType());
        }

        public bool SetRouteCarWeight(int routeCarWeight) {
            // The weight reaches the native setter unchanged, and its bool is returned.
            return Instance.SetRouteCarWeight(routeCarWeight);
        }

        public int GetRouteCarWeight() {
            return Instance.RouteCarWeight;
        }

        public bool SetRouteCarWidth(int routeCarWidth) {
            // The width reaches the native setter unchanged, and its bool is returned.
            return Instance.SetRouteCarWidth(routeCarWidth);
        }

        public int GetRouteCarWidth() {
            return Instance.RouteCarWidth;
        }

	}
}

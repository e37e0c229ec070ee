/*
 * Holds one spot in a single shape, whatever its source: bookmark, history, online or offline
 * search result, home, work, gas station or parking. Each source has a constructor that first
 * resets every property through initialize() and then copies only the fields that source provides.
 * Bookmark, history and online search sources also bring route-search points. These are sorted by
 * their position attribute code into a free-road and a toll-road SortedDictionary, both keyed by
 * Priority. SelectedRoutePointRoadType, set by callers, decides which list GetRouteSearchLocations
 * reads, with the spot's own coordinates as the fallback. For online results, GetGenreName turns
 * the genre codes into a name using the tables held by MFSearchOnlineInfo.
 */
using System;
using System.Collections.Generic;

using LibBizHistory;
using LibBizNews;
using LibBizBookmark;
using LibBizSearchOnline;
using LibBizLanvaRexIdAuthenticationApi;
using MapFan.Common;
using MapFan.Models.Interface;
using LibBizSearchOnlineInfo;
using LanvaRex.Common;

namespace MapFan.Models.SpotInfo
{
	public class MFSpotInfoModel : Base.MFModelBase
    {
        public SpotType Type {get; set;}
        public string SpotId {get; set;}
        public string FolderId {get; set;}
        public string Title {get; set;}
        public string TitleYomi {get; set;}
        public double Latitude {get; set;}
        public double Longitude {get; set;}
        public string Tel {get; set;}
        public string Zipcode {get; set;}
        public string Address {get; set;}
        public string Url {get; set;}
        public string Memo {get; set;}
        public string BusinessHour {get; set;}
        public string Holiday {get; set;}
        public string Parking {get; set;}
        public string OneComment {get; set;}
        public string DetailComment {get; set;}
        public string InfoSource {get; set;}
        public string PrefectureCode {get; set;}
        public string CityCode {get; set;}
        /// <summary>
        /// Four genre code levels; -1 marks a level as absent, and GetGenreName skips levels with
        /// that value.
        /// </summary>
        public int GenreCodeL {get; set;}
        public int GenreCodeM {get; set;}
        public int GenreCodeS {get; set;}
        public int GenreCodeSS {get; set;}
        public string GenreName {get; set;}
        public string ObfuscatedSpotCode {get; set;}
        public int GroupCode {get; set;}
        public int ChainCode {get; set;}
        public int RecordSeq {get; set;}
        public string CreatedAt {get; set;}
        public string UpdatedAt {get; set;}
        public string Distance {get; set;}
        public string GasStationBrand {get; set;}
        public string RegularFee {get; set;}
        public string HighOctaneFee {get; set;}
        public bool IsSelfService {get; set;}
        public bool IsAllTime {get; set;}
        public string ParkingSmallGroupCode {get; set;}
        public string ParkingMarkId {get; set;}
        /// <summary>
        /// Both lists are keyed by route point Priority, so enumeration yields the smallest key
        /// first. GetRouteSearchLocations and GetMaxPriorityRouteSearchLocation read only that
        /// first entry.
        /// </summary>
        public SortedDictionary<int, MFRouteSearchPointModel> RoutePointListOnFreeRoad {get; set; }
        public SortedDictionary<int, MFRouteSearchPointModel> RoutePointListOnTollRoad {get; set; }
        /// <summary>
        /// Unknown after initialize(). While it stays Unknown, IsUseRouteSearchPoint returns false
        /// and GetRouteSearchLocations returns the spot's own coordinates.
        /// </summary>
        public SpotRoadType SelectedRoutePointRoadType { get; set; }
        public bool HasDetailSearchResult { get; set; }
        /// <summary>
        /// Fixed titles for Home and Work spots, whose sources carry no title.
        /// </summary>
        private const string titleHome = "自宅";
        private const string titleWork = "勤務地";

        /// <summary>
        /// Sets strings to "", codes and coordinates to -1, flags to false and both route point
        /// lists to new empty dictionaries. Each source constructor calls it first because it
        /// copies only some fields. Without it, the remaining strings would stay null, and
        /// HasRoutePointOnFreeRoad or HasRoutePointOnTollRoad would throw on a null dictionary.
        /// </summary>
        private void initialize()
        {
            Type = SpotType.Unknown;
            SpotId = "";
            FolderId = "";
            Title = "";
            TitleYomi = "";
            Latitude = -1.0;
            Longitude = -1.0;
            Tel = "";
            Zipcode = "";
            Address = "";
            Url = "";
            Memo = "";
            BusinessHour = "";
            Holiday = "";
            Parking = "";
            OneComment = "";
            DetailComment = "";
            InfoSource = "";
            PrefectureCode = "";
            CityCode = "";
            GenreCodeL = -1;
            GenreCodeM = -1;
            GenreCodeS = -1;
            GenreCodeSS = -1;
            GenreName = "";
            ObfuscatedSpotCode = "";
            GroupCode = -1;
            ChainCode = -1;
            RecordSeq= -1;
            CreatedAt = "";
            UpdatedAt = "";
            Distance = "";
            GasStationBrand = "";
            RegularFee = "";
            HighOctaneFee = "";
            IsSelfService = false;
            IsAllTime = false;
            ParkingSmallGroupCode = "";
            ParkingMarkId = "";
            RoutePointListOnFreeRoad = new SortedDictionary<int, MFRouteSearchPointModel>();
            RoutePointListOnTollRoad = new SortedDictionary<int, MFRouteSearchPointModel>();
            SelectedRoutePointRoadType = SpotRoadType.Unknown;
            HasDetailSearchResult = false;
        }

		/// <summary>
		/// A bare location with an address; the address also becomes the Title.
		/// </summary>
		public MFSpotInfoModel(MFLocation location, string address) {
            initialize();
            Type = SpotType.Temp;
            Title = address;
            Longitude = location.longitude;
            Latitude = location.latitude;
            Address = address;
        }

        /// <summary>
        /// Keeps SpotId, which ShareSpotUrlBookmark appends to shared links when it is non-empty,
        /// and FolderId, which no other source sets.
        /// </summary>
        public MFSpotInfoModel(MFISpotBookmark model){
            initialize();
            Type = SpotType.Bookmark;
            SpotId = model.SpotId;
            FolderId = model.FolderId;
            Latitude = model.Latitude;
            Longitude = model.Longitude;
            Title = model.Title;
            TitleYomi = model.TitleYomi;
            PrefectureCode = model.PrefectureCode;
            CityCode = model.CityCode;
            Tel = model.Tel;
            Zipcode = model.ZipCode;
            Address = model.Address;
            Url = model.Url;
            Memo = model.Memo;
            GenreCodeL = model.GenreCodeL;
            GenreCodeM = model.GenreCodeM;
            GenreCodeS = model.GenreCodeS;
            GenreCodeSS = model.GenreCodeSS;
            GenreName = model.GenreName;
            ObfuscatedSpotCode = model.ObfuscatedSpotCode;
            GroupCode = model.GroupCode;
            ChainCode = model.ChainCode;
            RecordSeq = model.RecordSeq;
            CreatedAt = model.CreatedAt;
            UpdatedAt = model.UpdatedAt;
            setupRouteSearchPointList(model.RouteSearchPointList);
        }

        /// <summary>
        /// SpotId comes from the history record's Id; FolderId keeps its default "".
        /// </summary>
        public MFSpotInfoModel(MFISpotHistory model){
            initialize();
            Type = SpotType.GeneralHistory;
            SpotId = model.Id;
            Latitude = model.Latitude;
            Longitude = model.Longitude;
            Title = model.Title;
            TitleYomi = model.TitleYomi;
            PrefectureCode = model.PrefectureCode;
            CityCode = model.CityCode;
            Tel = model.Tel;
            Zipcode = model.ZipCode;
            Address = model.Address;
            Url = model.Url;
            Memo = model.Memo;
            GenreCodeL = model.GenreCodeL;
            GenreCodeM = model.GenreCodeM;
            GenreCodeS = model.GenreCodeS;
            GenreCodeSS = model.GenreCodeSS;
            GenreName = model.GenreName;
            ObfuscatedSpotCode = model.ObfuscatedSpotCode;
            GroupCode = model.GroupCode;
            ChainCode = model.ChainCode;
            RecordSeq = model.RecordSeq;
            CreatedAt = model.CreatedAt;
            UpdatedAt = model.UpdatedAt;
            setupRouteSearchPointList(model.RouteSearchPointList);
        }

        /// <summary>
        /// SpotId stays "". GenreName is computed rather than copied, so the GenreCode assignments
        /// above it must run first.
        /// </summary>
        public MFSpotInfoModel(MFISpotOnlineSearchResult model) {
            initialize();
            Type = SpotType.GeneralSearchResult;
            Latitude = model.Latitude;
            Longitude = model.Longitude;
            PrefectureCode = model.PrefectureCode;
            CityCode = model.CityCode;
            Title = model.Name;
            TitleYomi = model.NameYomi;
            Tel = model.Tel;
            Zipcode = model.ZipCode;
            Address = model.Address;
            Url = model.Url;
            GenreCodeL = model.GenreCodeL;
            GenreCodeM = model.GenreCodeM;
            GenreCodeS = model.GenreCodeS;
            GenreCodeSS = model.GenreCodeSS;
            GenreName = GetGenreName(GenreCodeL,GenreCodeM,GenreCodeS,GenreCodeSS);
            GroupCode = model.GroupCode;
            ChainCode = model.ChainCode;
            RecordSeq = model.RecordSeq;
            InfoSource = model.InfoSource;
            BusinessHour = model.BusinessHours;
            OneComment = model.OneComment;
            DetailComment = model.DetailComment;
            setupRouteSearchPointList(model.RouteSearchPointList);
        }

        /// <summary>
        /// Title and reading join the station and line names with full-width parentheses, so name
        /// "X" and line "Y" give "X（Y）". A null part is concatenated as empty. Zipcode and route
        /// points keep their defaults.
        /// </summary>
        public MFSpotInfoModel(MFISpotOfflineStationSearchResult model) {
            initialize();
            Type = SpotType.GeneralSearchResult;
            Latitude = model.Location.latitude;
            Longitude = model.Location.longitude;
            String name = model.Name;
            String lineName = model.LineName;
            Title = name + "（" + lineName + "）";
            String nameYomi = model.NameYomi;
            String lineNameYomi = model.LineNameYomi;
            TitleYomi = nameYomi + "（" + lineNameYomi + "）";
            Tel = model.Tel;
            Address = model.Address;
        }

        /// <summary>
        /// The address also serves as the Title.
        /// </summary>
        public MFSpotInfoModel(MFISpotOfflineAddressSearchResult model) {
            initialize();
            Type = SpotType.GeneralSearchResult;
            Latitude = model.Location.latitude;
            Longitude = model.Location.longitude;
            Title = model.Address;
            TitleYomi = model.AddressYomi;
            Zipcode = model.ZipCode;
            Address = model.Address;
        }

        public MFSpotInfoModel(MFISpotOfflineZipCodeSearchResult model) {
            initialize();
            Type = SpotType.GeneralSearchResult;
            Latitude = model.Location.latitude;
            Longitude = model.Location.longitude;
            Title = model.Name;
            TitleYomi = model.NameYomi;
            Zipcode = model.ZipCode;
            Address = model.Address;
        }

        /// <summary>
        /// The Title is the fixed titleHome; no reading, zip or route points are set.
        /// </summary>
        public MFSpotInfoModel(MFISpotHome model){
            initialize();
            Type = SpotType.Home;
            Latitude = model.Latitude;
            Longitude = model.Longitude;
            Title = titleHome;
            Address = model.Address;
            CreatedAt = model.CreatedAt;
            UpdatedAt = model.UpdatedAt;
        }

        public MFSpotInfoModel(MFISpotWork model){
            initialize();
            Type = SpotType.Work;
            Latitude = model.Latitude;
            Longitude = model.Longitude;
            Title = titleWork;
            Address = model.Address;
            CreatedAt = model.CreatedAt;
            UpdatedAt = model.UpdatedAt;
        }

        /// <summary>
        /// No zip, genre or route points are set. ShareSpotUrlGasStation writes Title rather than
        /// Address into the link.
        /// </summary>
        public MFSpotInfoModel(MFISpotOnlineGasStationSearchResult model) {
            initialize();
            Type = SpotType.GasStation;
            Latitude = model.Latitude;
            Longitude = model.Longitude;
            Title = model.Name;
            TitleYomi = model.NameYomi;
            Address = model.Address;
            Tel = model.Tel;
            DetailComment = model.DetailComment;
            Distance = model.Distance;
            GasStationBrand = model.GasStationBrand;
            RegularFee = model.RegularFee;
            HighOctaneFee = model.HighOctaneFee;
            IsSelfService = model.IsSelfService;
            IsAllTime = model.IsAllTime;
        }

        public MFSpotInfoModel(MFISpotOnlineParkingSearchResult model) {
            initialize();
            Type = SpotType.Parking;
            Latitude = model.Latitude;
            Longitude = model.Longitude;
            Title = model.Name;
            TitleYomi = model.NameYomi;
            Address = model.Address;
            Tel = model.Tel;
            DetailComment = model.DetailComment;
            Distance = model.Distance;
            ParkingSmallGroupCode = model.ParkingSmallGroupCode;
            ParkingMarkId = model.ParkingMarkId;
        }

        /// <summary>
        /// Does not call initialize() and copies every property. The two SortedDictionary
        /// properties are assigned by reference, so the copy and the original share the same route
        /// point lists, and a change through either is visible in both.
        /// </summary>
        public MFSpotInfoModel(MFSpotInfoModel model){
            Type = model.Type;
            SpotId = model.SpotId;
            FolderId = model.FolderId;
            Title = model.Title;
            TitleYomi = model.TitleYomi;
            Latitude = model.Latitude;
            Longitude = model.Longitude;
            Tel = model.Tel;
            Zipcode = model.Zipcode;
            Address = model.Address;
            Url = model.Url;
            Memo = model.Memo;
            BusinessHour = model.BusinessHour;
            Holiday = model.Holiday;
            Parking = model.Parking;
            OneComment = model.OneComment;
            DetailComment = model.DetailComment;
            InfoSource = model.InfoSource;
            PrefectureCode = model.PrefectureCode;
            CityCode = model.CityCode;
            GenreCodeL = model.GenreCodeL;
            GenreCodeM = model.GenreCodeM;
            GenreCodeS = model.GenreCodeS;
            GenreCodeSS = model.GenreCodeSS;
            GenreName = model.GenreName;
            ObfuscatedSpotCode = model.ObfuscatedSpotCode;
            GroupCode = model.GroupCode;
            ChainCode = model.ChainCode;
            RecordSeq = model.RecordSeq;
            CreatedAt = model.CreatedAt;
            UpdatedAt = model.UpdatedAt;
            Distance = model.Distance;
            GasStationBrand = model.GasStationBrand;
            RegularFee = model.RegularFee;
            HighOctaneFee = model.HighOctaneFee;
            IsSelfService = model.IsSelfService;
            IsAllTime = model.IsAllTime;
            ParkingSmallGroupCode = model.ParkingSmallGroupCode;
            ParkingMarkId = model.ParkingMarkId;
            RoutePointListOnFreeRoad = model.RoutePointListOnFreeRoad;
            RoutePointListOnTollRoad = model.RoutePointListOnTollRoad;
            SelectedRoutePointRoadType = model.SelectedRoutePointRoadType;
            HasDetailSearchResult = model.HasDetailSearchResult;
        }

        
        public bool HasRoutePointOnFreeRoad(){
            return RoutePointListOnFreeRoad.Count != 0;
        }

        public bool HasRoutePointOnTollRoad(){
            return RoutePointListOnTollRoad.Count != 0;
        }

        /// <summary>
        /// True only when the selected road type's list has at least one point. A selected type
        /// with an empty list, or any other selection, gives false, which matches the cases where
        /// GetRouteSearchLocations falls back to the spot's coordinates.
        /// </summary>
        public bool IsUseRouteSearchPoint() {
            var isRoutePoint = false;
            if(SelectedRoutePointRoadType == SpotRoadType.Free && HasRoutePointOnFreeRoad()) {
                isRoutePoint = true;
            } else if(SelectedRoutePointRoadType == SpotRoadType.Toll && HasRoutePointOnTollRoad()) {
                isRoutePoint = true;
            }

            return isRoutePoint;
        }

        /// <summary>
        /// Returns the Location of the smallest-key entry in the list for the selected road type.
        /// Free with an empty free list, Toll with an empty toll list, and any other selection all
        /// return a new MFLocation built from the spot's own coordinates. For example, Toll with
        /// toll keys {3, 7} returns the point stored under 3.
        /// </summary>
        public MFLocation GetRouteSearchLocations(){
            MFLocation location = null;
            if(SelectedRoutePointRoadType == SpotRoadType.Free){
				if(HasRoutePointOnFreeRoad()){
					// The loop reads only the first pair and breaks; in a SortedDictionary that
					// pair has the smallest key.
					foreach (KeyValuePair<int, MFRouteSearchPointModel> kv in RoutePointListOnFreeRoad) {
						location = kv.Value.Location;
						break;
                    }
                }else{
                    location = new MFLocation(Longitude, Latitude);
                }
            }else if(SelectedRoutePointRoadType == SpotRoadType.Toll){
				if(HasRoutePointOnTollRoad()){
					foreach (KeyValuePair<int, MFRouteSearchPointModel> kv in RoutePointListOnTollRoad) {
						location = kv.Value.Location;
						break;
					}
                }else{
                    location = new MFLocation(Longitude, Latitude);
                }
            }else{
                location = new MFLocation(Longitude, Latitude);
            }

            return location;
        }
				
		/// <summary>
		/// Ignores SelectedRoutePointRoadType and compares the smallest-key entry of each list.
		/// When both exist, free is returned only if the toll priority is strictly greater: free 1
		/// against toll 2 gives free, and equal priorities give toll. If only one list has points,
		/// its point is returned; if both are empty, the result is null.
		/// </summary>
		public MFLocation GetMaxPriorityRouteSearchLocation(){
			MFLocation freeRouteLocation = null;
            int freePriority = 0;
			if(HasRoutePointOnFreeRoad()){
				foreach (KeyValuePair<int, MFRouteSearchPointModel> kv in RoutePointListOnFreeRoad) {
                    freeRouteLocation = kv.Value.Location;
                    freePriority = kv.Value.Priority;
					break;
				}
			}
			MFLocation tollRouteLocation = null;
            int tollPriority = 0;
			if(HasRoutePointOnTollRoad()){
				foreach (KeyValuePair<int, MFRouteSearchPointModel> kv in RoutePointListOnTollRoad) {
					tollRouteLocation = kv.Value.Location;
					tollPriority = kv.Value.Priority;
					break;
				}
			}

            if(freeRouteLocation == null && tollRouteLocation == null){
                return null;
            }

            if(freeRouteLocation != null && tollRouteLocation != null){
                if(tollPriority > freePriority){
                    return freeRouteLocation;
                }else{
                    return tollRouteLocation;
                }
            }
            if(freeRouteLocation != null){
                return freeRouteLocation;
            }else{
                return tollRouteLocation;
            }
        }

        /// <summary>
        /// A null list leaves both dictionaries empty. Only the bookmark, history and online search
        /// constructors call this, after initialize().
        /// </summary>
        private void setupRouteSearchPointList(List<MFIRouteSearchPoint> routeSearchPointList){
            if(routeSearchPointList == null){
                return;
            }
            foreach(MFIRouteSearchPoint routeSearchPoint in routeSearchPointList){
                PartitionIntoRoutePointList(new MFRouteSearchPointModel(routeSearchPoint));
            }
        }

        /// <summary>
        /// Points whose code classifies as Unknown are dropped. The indexer assignment means a
        /// later point with the same Priority in the same list replaces the earlier one, instead of
        /// throwing as Add would.
        /// </summary>
        private void PartitionIntoRoutePointList(MFRouteSearchPointModel routeSearchPoint){
            var positionAttributeCode = routeSearchPoint.PositionAttributeCode;
            var roadType = judgeRoadTypeFromRouteSearchPoint(positionAttributeCode);
            if(roadType == SpotRoadType.Free){
                RoutePointListOnFreeRoad[routeSearchPoint.Priority] = routeSearchPoint;
            }else if(roadType == SpotRoadType.Toll){
                RoutePointListOnTollRoad[routeSearchPoint.Priority] = routeSearchPoint;
            }
        }

        private SpotRoadType judgeRoadTypeFromRouteSearchPoint(string positionAttributeCode){
            if(positionAttributeCode == null){
                return SpotRoadType.Unknown;
            }
            switch(positionAttributeCode){
            case "A":
            case "B":
            case "C":
            case "D":
            case "E":
            case "F":
            case "G":
            case "Q":
            case "P":
				return SpotRoadType.Free;
            case "I":
            case "J":
            case "K":
            case "L":
            case "M":
            case "N":
            case "O":
            case "R":
                return SpotRoadType.Toll;
            }
            return SpotRoadType.Unknown;
        }


        /// <summary>
        /// Returns the most specific name it can find. If genreCodeL is -1, the result is "" at
        /// once. Otherwise the list stored under genreCodeL's decimal string is searched for the SS
        /// code, then S, then M, skipping any that are -1; the first code match returns its name.
        /// If the tables are null, the key is missing or nothing matches, the name of genreCodeL
        /// from the other list is used, or "" if it is not there either. For example, with L=1 and
        /// M=10 and no "10" in the list, the name of "1" is returned.
        /// </summary>
        private string GetGenreName(int genreCodeL, int genreCodeM, int genreCodeS, int genreCodeSS) {
            if(genreCodeL == -1) {
                return string.Empty;
            }

            var largeMiddleDictionary = MFSearchOnlineInfo.Instance.GetLargeGenreDictionary();
            List<LibBizSearchOnlineInfo.MFGenreInfo> middleSmallList;
            if(largeMiddleDictionary != null && largeMiddleDictionary.TryGetValue(genreCodeL.ToString(), out middleSmallList)) {

                if(genreCodeSS != -1) {
                    foreach(var smallInfo in middleSmallList) {
                        if(String.Equals(genreCodeSS.ToString(), smallInfo.code)) {
                            return smallInfo.name;
                        }
                    }
                }
                if(genreCodeS != -1) {
                    foreach(var smallInfo in middleSmallList) {
                        if(String.Equals(genreCodeS.ToString(), smallInfo.code)) {
                            return smallInfo.name;
                        }
                    }
                }
                if(genreCodeM != -1) {
                    foreach(var smallInfo in middleSmallList) {
                        if(String.Equals(genreCodeM.ToString(), smallInfo.code)) {
                            return smallInfo.name;
                        }
                    }
                }
            }
            var largeList = MFSearchOnlineInfo.Instance.GetLargeGenreList();
            if(largeList != null) {
                foreach(var largeInfo in largeList) {
                    if(String.Equals(genreCodeL.ToString(), largeInfo.code)) {
                        return largeInfo.name;
                    }
                }
            }

            return string.Empty;
        }
	}
}

/*
 * Defines the labels used to report a validation outcome. Status says what kind of check failed or
 * passed, and ContentName identifies which bookmark field the result concerns. Callers can pair
 * one value from each enum to describe a single finding.
 */
namespace LibBizBookmark
{
    public static class MFBookmarkValidationResult
    {
        /// <summary>
        /// Every member has an explicit value, so the numeric codes stay fixed if members are
        /// reordered. Success is 0, which is also the default of an unset Status field.
        /// </summary>
        public enum Status
        {
            Success = 0
            , NullCheckError = 1
            , RangeCheckError = 2
            , FormatCheckError = 3
            , LengthCheckError = 4
            , LengthCheckWarning = 5
        }

        /// <summary>
        /// コンテンツ名。
        /// </summary>
        public enum ContentName
        {
            #region ブックマークで共通　検索条件
            /// <summary>
            /// These members have no explicit values, so each takes its position counting from 0.
            /// Id is 0, Lon is 3 and RspLat is 44, so inserting or removing a member shifts the
            /// number of every later one.
            /// </summary>
            Id
            , FolderId
            , Type
            , Lon
            , Lat
            , Name
            , Address
            , Memo
            , SpotCode
            , GroupCode
            , ChainCode
            , RecordCode
            , CreatedAt
            , UpdatedAt
            , PrefCode
            , CityCode
            , Yomi
            , ZipCode
            , Tel
            , Url
            , GenreCodeL
            , GenreCodeM
            , GenreCodeS
            , GenreCodeSS
            , GenreName
            , Way
            , DepartureTime
            , Tollway
            , Priority
            , Freeies
            , CarType  
            , VehicleType
            , Width
            , Height
            , Weight
            , Danger
            , SmartIc
            , NormalSpeed
            , HighwaySpeed
            , TollwaySpeed
            , WalkSpeed
            , RoutePoints
            , Order
            , RspLon
            , RspLat
            #endregion
        }
    }
}

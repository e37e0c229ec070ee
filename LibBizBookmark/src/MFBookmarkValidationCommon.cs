/*
 * Shared limits and patterns for checking bookmark fields. Each range enum holds a Min and Max
 * pair that serves as numeric bounds, and the string constants give regex patterns and URL scheme
 * prefixes.
 */
namespace LibBizBookmark
{
    public static class MFBookmarkValidationCommon
    {
        /// <summary>
        /// 範囲の定義.
        /// </summary>
        public enum RangeLongitude
        {
            Min = -180
            , Max = 180
        }

        public enum RangeLatitude
        {
            Min = -90
            , Max = 90
        }

        public enum RangePrefCode
        {
            Min = 1
            , Max = 47
        }

        public enum RangeRoutePointCount
        {
            Min = 2
            , Max = 7
        }

        /// <summary>
        /// Max 6 is one less than the route point count Max of 7, so the orders cover the indices 0
        /// through 6 of a seven-point route.
        /// </summary>
        public enum RangeRoutePointOrder
        {
            Min = 0
            , Max = 6
        }

        public  const string RegexPatternHerfNumbreOrHyphen = "^([0-9]|-)*$";
        /// <summary>
        /// \A and \z anchor the whole input, so even a trailing newline fails. The scheme must be
        /// http or https, followed by at least one listed character.
        /// </summary>
        public const string RegexPatternUrl = @"\Ahttps?://[-_.!~*'()a-zA-Z0-9;/?:@&=+$,%#]+\z";
        public  const string UrlHttp = "http://";
        public  const string UrlHttps = "https://";
    }
}

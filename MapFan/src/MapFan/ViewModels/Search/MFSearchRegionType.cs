namespace MapFan.ViewModels.Search
{
    /// <summary>
    /// Max stays last and equals the number of regions, 8.
    /// </summary>
    public enum MFSearchRegionType
    {
        HokkaidoTohoku,//!<北海道・東北
        KoshinetsuHokuriku,//!<甲信越・北陸
        Kanto,//!<関東
        Tokai,//!<東海
        Kinki,//!<近畿
        Chugoku,//!<中国
        Shikoku,//!<四国
        KyushuOkinawa,//!<九州・沖縄

        Max,//!<この種類の数
    }
}

/*
 * Five search screen kinds; Max equals five and serves as their count.
 */
namespace MapFan.ViewModels.Search
{
    public enum MFSearchMainScreenType
    {
        AllTop,
        FreeWordResult,
        AroundTop,
        Genre,
        GenreResult,

        Max,
    }
}

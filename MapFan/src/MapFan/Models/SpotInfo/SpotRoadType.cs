/*
 * Free is pinned to one, so Toll is two and zero has no name.
 */
namespace MapFan.Models.SpotInfo
{
    public enum SpotRoadType
    {
        Unknown = -1,   // 無効値

        Free = 1,       // 無料
        Toll            // 有料    
    };
}

/*
 * Contract for the work location, with the same members as the home contract: coordinates, title,
 * address and timestamps.
 */
namespace MapFan.Models.Interface
{
    /// <summary>
    /// 勤務地地点情報インターフェース
    /// </summary>
    public interface MFISpotWork
    {
        double Latitude { get; set; }
        double Longitude { get; set; }

        string Title { get; set; }
        string Address { get; set; }
        string CreatedAt { get; set; }
        string UpdatedAt { get; set; }
    }
}

/*
 * Contract for the home location: coordinates, title, address and string timestamps, all of them
 * settable.
 */
namespace MapFan.Models.Interface
{
    /// <summary>
    /// ホーム地点情報インターフェース
    /// </summary>
    public interface MFISpotHome
    {
        double Latitude { get; set; }
        double Longitude { get; set; }

        string Title { get; set; }
        string Address { get; set; }
        string CreatedAt { get; set; }
        string UpdatedAt { get; set; }
    }
}

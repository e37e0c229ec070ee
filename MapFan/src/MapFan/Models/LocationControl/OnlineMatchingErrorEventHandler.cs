/*
 * Handler signature whose only argument is the SDK's MFXMatchingLocation.OnlineCacheStatus value.
 */
using LibMapFanSdk;

namespace MapFan.Models.LocationControl
{
    public delegate void OnlineMatchingErrorEventHandler(MFXMatchingLocation.OnlineCacheStatus args);
}

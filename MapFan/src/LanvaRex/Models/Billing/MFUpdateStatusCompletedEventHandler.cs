using MapFan.Models.Billing;
namespace LanvaRex.Models.Billing
{
    /// <summary>
    /// Update status of the notification event call handler.
    /// </summary>
    public delegate void MFUpdateStatusCompletedEventHandler(object sender, MFUpdateStatusCompletedEventArgs args);
}

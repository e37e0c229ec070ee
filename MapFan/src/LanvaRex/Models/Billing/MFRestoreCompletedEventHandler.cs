using MapFan.Models.Billing;
namespace LanvaRex.Models.Billing
{
    /// <summary>
    /// Restore the notification event call handler.
    /// </summary>
    public delegate void MFRestoreCompletedEventHandler(object sender, MFRestoreCompletedEventArgs args);
}

using MapFan.Models.Billing;
namespace LanvaRex.Models.Billing
{
    /// <summary>
    /// Error event call handler.
    /// </summary>
    public delegate void MFErrorEventHandler(object sender, MFErrorEventArgs args);
}

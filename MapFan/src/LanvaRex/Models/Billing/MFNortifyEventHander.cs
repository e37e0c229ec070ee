using System;
namespace LanvaRex.Models.Billing
{
    /// <summary>
    /// Notification event call handler.
    /// </summary>
    public delegate void MFNortifyEventHander(object sender, EventArgs args);
}

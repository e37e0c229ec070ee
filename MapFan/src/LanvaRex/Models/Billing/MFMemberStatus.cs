namespace LanvaRex.Models.Billing
{
    /// <summary>
    /// Paid membership status.
    /// </summary>
    public enum MFMemberStatus
    {
        /// <summary>
        /// Payment of service is being used.
        /// </summary>
        Pay,
        /// <summary>
        /// Indicates that the free service is being used.
        /// </summary>
        Free
    }
}

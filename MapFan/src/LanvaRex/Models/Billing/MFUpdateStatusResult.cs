namespace LanvaRex.Models.Billing
{
    /// <summary>
    /// Possible to take status update results.
    /// </summary>
    public enum MFUpdateStatusResult
    {
        /// <summary>
        /// Success.
        /// </summary>
        Succeeded,
        /// <summary>
        /// Failure.
        /// </summary>
        Failed,
        /// <summary>
        /// Updating.
        /// </summary>
        Updating
    }
}

namespace LanvaRex.Models.Billing
{
    /// <summary>
    /// Display information by application settings and account center state.
    /// </summary>
    public enum MFLoginDisplayType
    {
        /// <summary>
        /// Starting.
        /// </summary>
        Start,
        /// <summary>
        /// Account in fomation.
        /// </summary>
        AccountInfo,
    }
}

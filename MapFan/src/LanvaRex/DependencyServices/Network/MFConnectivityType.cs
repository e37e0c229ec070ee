namespace LanvaRex.DependencyServices.Network
{
    /// <summary>
    /// I define the type of network connections available.
    /// </summary>
    public enum MFConnectivityType
    {
        /// <summary>
        /// mobile.
        /// </summary>
        Mobile,
        /// <summary>
        /// WIFI.
        /// </summary>
        Wifi,
        /// <summary>
        /// In addition.
        /// </summary>
        Other,
    }
}

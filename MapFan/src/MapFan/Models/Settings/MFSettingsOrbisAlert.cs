namespace MapFan.Models.Settings
{
    /// <summary>
    /// オービス警告
    /// </summary>
    public enum MFSettingsOrbisAlert
    {
        /// <summary>
        /// OnRouteGuide is 0 and None is 1, the reverse of the Off/On enums.
        /// </summary>
        OnRouteGuide,	//!<案内中ON
        None			//!<オフ
    }
}

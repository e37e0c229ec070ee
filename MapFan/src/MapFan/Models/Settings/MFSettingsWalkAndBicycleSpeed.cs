namespace MapFan.Models.Settings
{
    public enum MFSettingsWalkAndBicycleSpeed
    {
        /// <summary>
        /// Steps are 1 km/h apart: value n means n + 3 km/h, so Speed20 is value 17.
        /// </summary>
        Speed3, //!< 3km/h
        Speed4, //!< 4km/h
        Speed5, //!< 5km/h
        Speed6, //!< 6km/h
        Speed7, //!< 7km/h
        Speed8, //!< 8km/h
        Speed9, //!< 9km/h
        Speed10,//!< 10km/h
        Speed11,//!< 11km/h
        Speed12,//!< 12km/h
        Speed13,//!< 13km/h
        Speed14,//!< 14km/h
        Speed15,//!< 15km/h
        Speed16,//!< 16km/h
        Speed17,//!< 17km/h
        Speed18,//!< 18km/h
        Speed19,//!< 19km/h
        Speed20 //!< 20km/h
    }
}

namespace LanvaRex.Models.Bookmark
{
    /// <summary>
    /// Bookmark folder type.
    /// </summary>
    public enum MFBookmarkFolderType
    {
        /// <summary>
        /// Home/Work bookmark list.
        /// </summary>
        HomeWork
        , /// <summary>
        /// Uncategorized bookmark list.
        /// </summary>
        Uncategorized
        , /// <summary>
        /// Categorized bookmark list.
        /// </summary>
        Categorized
        , /// <summary>
        /// You check this if invalid value is specified.
        /// </summary>
        Max
    }
}

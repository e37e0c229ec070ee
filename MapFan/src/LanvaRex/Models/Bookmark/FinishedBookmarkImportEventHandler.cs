using MapFan.Models.Bookmark;
namespace LanvaRex.Models.Bookmark
{
    /// <summary>
    /// Dispatcher of the import destination bookmark's methods in FinishedBookmarkImport event.
    /// </summary>
    public delegate void FinishedBookmarkImportEventHandler(object sender, BookmarkImportEventArgs args);
}

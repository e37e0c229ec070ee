/*
 * Handler signature taking a sender and MFSearchOfflineCompletionEventArgs and returning nothing.
 */
namespace MapFan.Models.Search
{
    public delegate void SearchOfflineCompletionEventHandler(object sender, MFSearchOfflineCompletionEventArgs args);
}

/*
 * Handler signature taking only an unsigned 64-bit result count.
 */
namespace MapFan.Models.Search
{
    public delegate void SearchOfflineResultCountReceiveEventHandler(ulong count);
}

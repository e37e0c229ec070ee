/*
 * Handler signature taking a sender and LocationEventArgs and returning nothing.
 */
namespace MapFan.Models.LocationControl
{
    public delegate void LocationEventHandler(object sender, LocationEventArgs args);
}

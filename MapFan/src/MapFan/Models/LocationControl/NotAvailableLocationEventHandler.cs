/*
 * Handler signature taking only an int, with no sender or return value.
 */
namespace MapFan.Models.LocationControl
{
    public delegate void NotAvailableLocationEventHandler(int args);
}

/*
 * Handler signature taking a sender and DirectionSensorEventArgs from LibLocation.
 */
using LibLocation;

namespace MapFan.Models.LocationControl
{
    public delegate void directionSensorEventHandler(object sender, DirectionSensorEventArgs args);
}

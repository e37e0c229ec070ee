namespace LibLocation
{
	/// <summary>
	/// Motion sensor update handler. The data is the sensor event received.
	/// </summary>
	public delegate void MotionSensorUpdateHandler(object sender, object data);
}

namespace LibLocation
{
	/// <summary>
	/// Direction sensor update handler. The data is a DirectionSensorEventArgs.
	/// </summary>
	public delegate void DirectionSensorUpdateHandler(object sender, object data);
}

namespace LibLocation
{
	/// <summary>
	/// Location update handler. The data is the location received.
	/// </summary>
	public delegate void LocationUpdateHandler(object sender, object data);
}

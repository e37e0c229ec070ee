namespace LibLocation
{
	/// <summary>
	/// Not available location handler. The cause is the connection error code.
	/// </summary>
	public delegate void NotAvailableLocationHandler(int cause);
}

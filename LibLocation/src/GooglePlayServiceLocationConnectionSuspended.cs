namespace LibLocation
{
	/// <summary>
	/// Google play service location connection suspended handler.
	/// </summary>
	public delegate void GooglePlayServiceLocationConnectionSuspended(ConnectionSuspendedCause cause);
}

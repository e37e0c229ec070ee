namespace LibLocation
{
	/// <summary>
	/// Cause of a suspended Google Play service location connection.
	/// The values are the causes that OnConnectionSuspended receives.
	/// </summary>
	public enum ConnectionSuspendedCause
	{
		/// <summary>
		/// The service was disconnected.
		/// </summary>
		GooglePlayServiceConnectionSuspendedCauseServiceDisconnected = 1,

		/// <summary>
		/// The network was lost.
		/// </summary>
		GooglePlayServiceConnectionSuspendedCauseNetworkLost = 2,
	}
}

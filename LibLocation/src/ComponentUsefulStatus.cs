namespace LibLocation
{
	/// <summary>
	/// Component useful status.
	/// </summary>
	public enum ComponentUsefulStatus
	{
		/// <summary>
		/// Not checked yet.
		/// </summary>
		Unknown,

		/// <summary>
		/// Usable.
		/// </summary>
		Usefulness,

		/// <summary>
		/// Not usable.
		/// </summary>
		Uselessness,

		/// <summary>
		/// Not checked on this platform.
		/// </summary>
		Ingore,
	}
}

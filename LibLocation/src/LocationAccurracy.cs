namespace LibLocation
{
	/// <summary>
	/// Location accurracy.
	/// </summary>
	public enum LocationAccurracy
	{
		/// <summary>
		/// High accurracy.
		/// </summary>
		AccurracyLevelHigh,

		/// <summary>
		/// Balanced power accurracy.
		/// </summary>
		AccurracyLevelMiddle,
	}
}

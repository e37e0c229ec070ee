using System;

namespace LibLocation
{
	/// <summary>
	/// Direction sensor event args.
	/// </summary>
	public class DirectionSensorEventArgs : EventArgs
	{
		/// <summary>
		/// Gets or sets the direction.
		/// </summary>
		/// <value>The direction.</value>
		public int Direction { get; set; }
	}
}

namespace LibLocation
{
	/// <summary>
	/// Google play service disable handler. The result code is the availability code.
	/// </summary>
	public delegate void GooglePlayServiceDisableHandler(int resultCode);
}

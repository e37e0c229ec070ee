namespace LibMapFanSdk.Search
{
	/// <summary>
	/// Zip code search result.
	/// </summary>
	public class MFXZipCodeSearchResult : MFXSearchResult
	{
		/// <summary>
		/// Gets or sets the zip code.
		/// </summary>
		/// <value>The zip code.</value>
		public string ZipCode { get; set; }
	}
}

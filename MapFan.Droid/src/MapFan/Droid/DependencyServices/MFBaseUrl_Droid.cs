/*
 * Gives shared code the base server URL, read from the Android string resources.
 */
using MapFan.DependencyServices;
using MapFan.Droid.DependencyServices;
using Xamarin.Forms;

[assembly: Dependency (typeof (MFBaseUrl_Droid))]
namespace MapFan.Droid.DependencyServices
{
	/// <summary>
	/// ベースサーバ向けBaseURL（Android用）
	/// </summary>
	public class MFBaseUrl_Droid : MFIBaseUrl
	{
		/// <summary>
		/// ベースサーバ向けBaseURLをアプリのリソースから取得する
		/// </summary>
		public string Get ()
		{
			// Changing the URL means editing the base_url string resource, not this code.
			return Forms.Context.GetString (Resource.String.base_url);
		}
	}
}

/*
 * Tells shared code whether an icon file exists on the device.
 */
using System.IO;
using MapFan.DependencyServices;
using MapFan.Droid.DependencyServices.Search;
using Xamarin.Forms;

[assembly: Dependency (typeof (MFSearchFileAccess_Droid))]
namespace MapFan.Droid.DependencyServices.Search
{
	/// <summary>
	/// アイコンファイルへのアクセス（Android用）
	/// </summary>
	public class MFSearchFileAccess_Droid : MFISearchFileAccess
	{
		/// <summary>
		/// アイコンのファイルがあるかどうか
		/// </summary>
		/// <param name="iconPath">拡張子を除いたアイコンの絶対パス</param>
		/// <param name="extension">アイコンの拡張子</param>
		/// <returns>ファイルがある場合true</returns>
		public bool IsIconExist (string iconPath, string extension)
		{
			// The extension is appended unchanged, so it must include its dot, for example ".png";
			// no separator is added.
			return File.Exists (iconPath + extension);
		}
	}
}

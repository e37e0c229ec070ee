namespace MapFan.DependencyServices
{
    /// <summary>
    /// 後方参照した際のiconへのアクセス用.
    /// </summary>
	public interface MFISearchFileAccess
	{
        /// <summary>
        /// iconが後方参照した時にあるかどうか.
        /// </summary>
        /// <param name="iconPath">iconが格納されている絶対パス.</param>
        /// <param name="extension">iconの拡張子.</param>
        /// <returns>パスにファイルが存在するかどうか.</returns>
        bool IsIconExist(string iconPath, string extension);
	}
}

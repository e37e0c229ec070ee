// Java side of jp.garbevia.mapfan.smartdk.android.download.DataInfo (the map SDK's Java class, bound by 001; reached
// through the JNI stand-in, see Android.Runtime.JNIEnv): a version of the offline map data (year, month, revision)
// with its sizes; it matches the SDK.
using MatchingResult = global::JP.Garbevia.Mapfan.Smartdk.Android.Download.DataInfo.DataMatchingResult;

namespace jp.garbevia.mapfan.smartdk.android.download
{
	public class DataInfo
	{
		readonly string year, month, revision;
		readonly long size;

		public DataInfo()
		{
		}

		internal DataInfo(string year, string month, string revision, long size)
		{
			this.year = year;
			this.month = month;
			this.revision = revision;
			this.size = size;
		}

		internal bool IsVersionOf(DataInfo other)
		{
			return other != null && year == other.year && month == other.month && revision == other.revision;
		}

		public string getYear()
		{
			return year;
		}

		public string getMonth()
		{
			return month;
		}

		public string getRevision()
		{
			return revision;
		}

		public long getTotalDownloadSize()
		{
			return size;
		}

		public long getTotalDecompressFileSize()
		{
			return size;
		}

		public long getMaxZipFileSize()
		{
			return size;
		}

		public long getRequiredDiskSpace()
		{
			return 2 * size;
		}

		public MatchingResult getDataMatchingResult()
		{
			return MatchingResult.Matched;
		}
	}
}

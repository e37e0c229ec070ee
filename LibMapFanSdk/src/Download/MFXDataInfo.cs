/*
 * A plain settable data holder that pairs an MFXDataMatchingResult with revision, year and month
 * strings and four long size figures. It has no logic or validation.
 */
using LibLanvaRexSdk.Download;

namespace LibMapFanSdk.Download
{
    public class MFXDataInfo
    {
        public MFXDataMatchingResult DataMatchingResult { get; set; }

        public string Revision { get; set; }

        public string Year { get; set; }

        public string Month { get; set; }

        public long TotalDownloadSize { get; set; }

        public long TotalDecompressFileSize { get; set; }

        public long RequiredDiskSpace { get; set; }

        public long MaxZipFileSize { get; set; }
    }
}

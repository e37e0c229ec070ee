/*
 * Defines EventArgs payloads for query, download, removal, server data info and data move events.
 * Each is a settable property bag with no logic. Each carries an error or result code or a status,
 * and the progress types also carry current and total byte or file counts.
 */
using System;
using LibLanvaRexSdk.Download;

namespace LibMapFanSdk.Download
{
    public class FinishQueryEventArgs : EventArgs
    {
        public MFXDownloadQueryResult QueryResult { get; set; }

        public MFXDownloadErrorCode ErrorCode { get; set; }
    }

    public class DownloadEventArgs : EventArgs
    {
        public long DownloadFileSize { get; set; }

        public long TotalDownloadFileSize { get; set; }

        public long DecompressFileSize { get; set; }

        public long TotalDecompressFileSize { get; set; }

        public MFXDownloadExecuteStatus DownloadExecuteStatus { get; set; }
    }

    public class FinishDownloadEventArgs : EventArgs
    {
        public MFXDownloadErrorCode ErrorCode { get; set; }
    }

    public class FinishRemoveEventArgs : EventArgs
    {
        public MFXDownloadErrorCode ErrorCode { get; set; }
    }

    public class FinishServerDataInfoEventArgs : EventArgs
    {
        public MFXDownloadErrorCode ErrorCode { get; set; }

        /// <summary>
        /// DataInfo is independent of ErrorCode, and nothing in this class requires it to be
        /// non-null for any error code.
        /// </summary>
        public MFXDataInfo DataInfo { get; set; }
    }

    /// <summary>
    /// Move progress is given both in bytes and in file count, so either ratio can be shown; for
    /// example, CopyFileSize 50 of TotalFileSize 200 is 25 percent.
    /// </summary>
    public class MoveEventArgs : EventArgs
    {
        public MFXMoveLocalDataStatus Status { get; set; }

        public long CopyFileSize { get; set; }

        public long TotalFileSize { get; set; }

        public int CopyFileCount { get; set; }

        public int TotalFileCount { get; set; }
    }

    public class FinishMoveEventArgs : EventArgs
    {
        public MFXDataMoveResultCode ResultCode { get; set; }
    }
}

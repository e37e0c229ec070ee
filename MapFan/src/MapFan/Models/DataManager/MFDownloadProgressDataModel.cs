/*
 * Holds the byte counts for the download and decompression stages and derives from them progress
 * text, per-stage percentages and a combined figure. The raw sizes are plain settable properties,
 * and every derived property is recomputed from them on each read through the base class's
 * truncating CalcPercent and CalcRate. A zero total in either stage yields 0 for that stage.
 */
using LibMapFanSdk.Download;
using LibLanvaRexSdk.Download;

namespace MapFan.Models.DataManager
{
    /// <summary>
    /// ダウンロード進捗データモデル
    /// </summary>
    internal class MFDownloadProgressDataModel : MFProgressDataModelBase
    {
        /// <summary>
        /// A plain backing field: unlike the list-item models, this class raises no change
        /// notification when sizes are set.
        /// </summary>
        private long decompressedSize;

        /// <summary>
        /// ダウンロードされたサイズ。
        /// </summary>
        public long DownloadedSize { get; set; }

        /// <summary>
        /// ダウンロードする総サイズ。
        /// </summary>
        public long TotalDownloadSize { get; set; }

        /// <summary>
        /// 解凍されたサイズ。
        /// </summary>
        public long DecompressedSize
        {
            get
            {
                return this.decompressedSize;
            }
            set
            {
                this.decompressedSize = value;
            }
        }

        /// <summary>
        /// 解凍する総サイズ。
        /// </summary>
        public long TotalDecompressedSize { get; set; }

        /// <summary>
        /// ダウンロード実行状態。
        /// </summary>
        public MFXDownloadExecuteStatus DownloadExecuteStatus { get; set; }

        /// <summary>
        /// ダウンロード進捗の文字列表記。
        /// </summary>
        public string DownloadProgressString { get { return this.DownloadedSize.ToString() + SeparatorString + this.TotalDownloadSize.ToString(); } }

        /// <summary>
        /// 解凍進捗の文字列表記。
        /// </summary>
        public string DecompressProgressString { get { return this.DecompressedSize.ToString() + SeparatorString + this.TotalDecompressedSize.ToString(); } }

        /// <summary>
        /// ダウンロード進捗率。
        /// </summary>
        public double DownloadProgressPercent
        {
            get
            {
                return this.CalcPercent(this.DownloadedSize, this.TotalDownloadSize);
            }
        }

        /// <summary>
        /// 解凍進捗率。
        /// </summary>
        public double DecompressProgressPercent
        {
            get
            {
                return this.CalcPercent(this.DecompressedSize, this.TotalDecompressedSize);
            }
        }

        /// <summary>
        /// ダウンロード進捗率の文字列表記。
        /// </summary>
        public string DownloadProgressPercentString
        {
            get
            {
                // Uses the default double formatting, so a value of 45.67 gives "45.67%" and a
                // value of 50 gives "50%" with no decimals.
                return this.DownloadProgressPercent.ToString() + PercentUnitString;
            }
        }

        /// <summary>
        /// 解凍進捗率の文字列表記。
        /// </summary>
        public string DecompressProgressPercentString
        {
            get
            {
                return this.DecompressProgressPercent.ToString() + PercentUnitString;
            }
        }

        /// <summary>
        /// 総進捗率。
        /// </summary>
        public double TotalProgressPercent
        {
            get
            {
                // Download and decompression each count for half of the total. For example, 50 of
                // 100 bytes downloaded gives 50 / 2 = 25, nothing decompressed gives 0, and the
                // total is 25. Each stage is truncated to two decimals before it is halved, so
                // 33.33 / 2 = 16.665 can carry a third decimal.
                double downloadPercent = this.CalcPercent(this.DownloadedSize, this.TotalDownloadSize) / 2;
                double decompressPercent = this.CalcPercent(this.DecompressedSize, this.TotalDecompressedSize) / 2;
                return downloadPercent + decompressPercent;
            }
        }

        /// <summary>
        /// 総進捗率(百分率)。
        /// </summary>
        public double TotalProgressRate
        {
            get
            {
                // The same even split on the 0 to 1 scale: a finished download with nothing
                // decompressed gives 1.0 / 2 + 0 = 0.5.
                double downloadPercent = this.CalcRate(this.DownloadedSize, this.TotalDownloadSize) / 2;
                double decompressPercent = this.CalcRate(this.DecompressedSize, this.TotalDecompressedSize) / 2;
                return downloadPercent + decompressPercent;
            }
        }

        /// <summary>
        /// 総進捗率の文字列表記。
        /// </summary>
        public string TotalProgressPercentString
        {
            get
            {
                double percent = this.TotalProgressPercent;
                // Any value at or above 100, which happens when both stages are complete or a part
                // exceeds its total, is shown as a bare "100%" and not as "100.00%".
                if (percent >= 100)
                {
                    return string.Format("100{0}", PercentUnitString);
                }
                // Below 100 the value always shows two decimals, so 25 is shown as "25.00%".
                return string.Format("{0:f2}{1}", percent, PercentUnitString);
            }
        }
    }
}

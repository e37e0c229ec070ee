/*
 * Reports the progress of moving local map data as a percentage, a rate and a percentage string.
 * All three are computed on read from byte counts that the caller sets. File counts are used only
 * to hold the percentage at 0 until there are enough files for it to be meaningful.
 */
using LibMapFanSdk.Download;
using LibLanvaRexSdk.Download;

namespace MapFan.Models.DataManager
{
    /// <summary>
    /// 移動進捗データモデル。
    /// </summary>
    internal class MFMoveDataProgressDataModel : MFProgressDataModelBase
    {
        /// <summary>
        /// 進捗率表示に性格なデータ数であると判断する最小ファイル数。
        /// </summary>
        private const int MinimumTotalFileCount = 10;

        /// <summary>
        /// 移動地図データ状態。
        /// </summary>
        public MFXMoveLocalDataStatus Status { get; set; }

        /// <summary>
        /// 移動済みファイル数。
        /// </summary>
        public int CopyFileCount { get; set; }

        /// <summary>
        /// 総ファイル数。
        /// </summary>
        public int TotalFileCount { get; set; }

        /// <summary>
        /// 移動済みファイルサイズ。
        /// </summary>
        public long CopyFileSize { get; set; }

        /// <summary>
        /// 総ファイルサイズ。
        /// </summary>
        public long TotalFileSize { get; set; }

        /// <summary>
        /// 総進捗率。
        /// </summary>
        public double TotalProgressPercent
        {
            get
            {
                // 進捗率を表示するのに足りないデータであれば、進捗率0%を返却する。
                if (this.TotalFileCount < MinimumTotalFileCount)
                {
                    return 0.0;
                }
                // Progress is measured by bytes, not by files. For example, 300 of 1200 bytes
                // copied gives 25.
                return this.CalcPercent(this.CopyFileSize, this.TotalFileSize);
            }
        }

        /// <summary>
        /// 総進捗率(百分率)。
        /// </summary>
        public double TotalProgressRate
        {
            get
            {
                // Unlike TotalProgressPercent, this value has no minimum file count and reflects
                // the byte ratio even for very small moves.
                return this.CalcRate(this.CopyFileSize, this.TotalFileSize);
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
                // Values of 100 or more are shown as "100%", and lower values are shown with two
                // decimals, as in "25.00%".
                if (percent >= 100)
                {
                    return string.Format("100{0}", PercentUnitString);
                }
                return string.Format("{0:f2}{1}", percent, PercentUnitString);
            }
        }
    }
}

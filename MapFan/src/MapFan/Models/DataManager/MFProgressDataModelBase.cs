/*
 * Shared helpers for the progress models: the unit and separator strings and two ratio
 * calculations. One gives a percentage on the 0 to 100 scale and the other a rate on the 0 to 1
 * scale. Both truncate to two decimals through ToRoundDown rather than rounding.
 */
using System;

namespace MapFan.Models.DataManager
{
    /// <summary>
    /// 進捗表示データモデル用基底クラス。
    /// </summary>
    internal class MFProgressDataModelBase
    {
        /// <summary>
        /// 単位(%)の文字列。
        /// </summary>
        protected const string PercentUnitString = "%";

        /// <summary>
        /// 区切り文字。
        /// </summary>
        protected const string SeparatorString = " / ";

        /// <summary>
        /// 進捗率(パーセント)を計算する。
        /// </summary>
        /// <param name="part">部分の領域 進行度になる。</param>
        /// <param name="total">全体の領域 100%の値になる。</param>
        /// <returns>進捗率(0 - 100で表記)</returns>
        protected double CalcPercent(long part, long total)
        {
            double result = 0.0;

            // A zero total would make the division produce NaN or infinity, so in that case the
            // result stays at 0.
            if (total != 0)
            {
                // For example, 1 of 3 gives 33.333…, which is truncated to 33.33. The result is
                // not clamped, so a part larger than its total gives more than 100.
                result = (Convert.ToDouble(part) / Convert.ToDouble(total)) * 100;
                result = this.ToRoundDown(result, 2);
            }

            return result;
        }

        /// <summary>
        /// 進捗率(率)を計算する。
        /// </summary>
        /// <param name="part">部分の領域 進行度になる。</param>
        /// <param name="total">全体の領域 100%の値になる。</param>
        /// <returns>進捗率(0 - 1.00で表記)</returns>
        protected double CalcRate(long part, long total)
        {
            double result = 0.0;

            if (total != 0)
            {
                result = Convert.ToDouble(part) / Convert.ToDouble(total);
                // For example, 2 of 3 gives 0.666…, which is truncated to 0.66 and not rounded to
                // 0.67.
                result = this.ToRoundDown(result, 2);
            }

            return result;
        }

        /// <summary>
        /// 指定した小数点の桁数の点以下を切り捨てる。
        /// </summary>
        /// <param name="value">対象の数値</param>
        /// <param name="digits">丸めるの小数点の桁数</param>
        /// <returns>丸めた数値</returns>
        private double ToRoundDown(double value, int digits)
        {
            double roundedValue = 0.0;

            double pow = Math.Pow(10.0, digits);

            // Uses Floor for positive values and Ceiling otherwise, so values are truncated toward
            // zero: 1.239 becomes 1.23 and -1.239 becomes -1.23.
            if (value > 0)
            {
                roundedValue = Math.Floor(value * pow) / pow;
            }
            else
            {
                roundedValue = Math.Ceiling(value * pow) / pow;
            }

            return roundedValue;
        }
    }
}

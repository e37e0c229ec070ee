/*
 * Formats a byte count as a short size string with a unit suffix, stepping through powers of 1024
 * and keeping roughly three significant digits.
 */
#region

using System;

#endregion

namespace MapFan.Utility
{
    public class MFConvertUtil
    {
        public const string TeraByteUnitString = "TB";
        public const string GigaByteUnitString = "GB";
        public const string MegaByteUnitString = "MB";
        public const string KiloByteUnitString = "KB";
        public const string ByteUnitString = "B";


        public static string ConvertByte(Int64 byteSize)
        {
            // The largest unit whose value is strictly above 1 wins. For example, 1,572,864 bytes
            // is 1536 KB and 1.5 MB, and it prints as "1.50MB".
            var kiloDivider = byteSize / 1024.0;
            var megaDivider = kiloDivider / 1024.0;
            var gigaDivider = megaDivider / 1024.0;
            var teraDivider = gigaDivider / 1024.0;

            if (teraDivider > 1)
            {
                return Create3DigitString(teraDivider) + TeraByteUnitString;
            }
            if (gigaDivider > 1)
            {
                return Create3DigitString(gigaDivider) + GigaByteUnitString;
            }
            if (megaDivider > 1)
            {
                return Create3DigitString(megaDivider) + MegaByteUnitString;
            }
            if (kiloDivider > 1)
            {
                return Create3DigitString(kiloDivider) + KiloByteUnitString;
            }
            // Counts up to and including exactly 1024 bytes end here, so 1024 prints as "1024B".
            // Negative counts also end here and are printed unchanged.
            return byteSize + ByteUnitString;
        }

        /// <summary>
        /// Picks the number of decimals by magnitude: none above 100, one above 10, two above 1,
        /// otherwise three. For example, 12.345 becomes "12.3".
        /// </summary>
        private static string Create3DigitString(double target)
        {
            if (target > 1000)
            {
                return $"{target,0:F0}";
            }
            if (target > 100)
            {
                return $"{target,3:F0}";
            }
            if (target > 10)
            {
                return $"{target,3:F1}";
            }
            if (target > 1)
            {
                return $"{target,3:F2}";
            }
            return $"{target,0:F3}";
        }
    }
}

/*
 * Turns a location in degrees into whole arc-seconds plus a fractional remainder. It then indexes
 * that location inside a square zone 900 seconds wide, anchored at a base longitude and latitude.
 * The block and unit indexes come from the whole seconds. The core and sub-core indexes subdivide
 * the fractional second into thirds and then ninths, renumbered through a lookup table.
 */
#region

using System;
using System.Collections.Generic;
using LibMapFanSdk.Common;

#endregion

namespace MapFan.Utility
{
    internal class MFSecondLocation
    {
        public long Latitude { get; private set; }

        public long Longitude { get; private set; }

        public double DecimalLatitude { get; private set; }

        public double DecimalLongitude { get; private set; }

        /// <summary>
        /// Each coordinate is rounded to tenths of a second before splitting. For example, latitude
        /// 35.00005 degrees becomes 126000.2 seconds, with whole part 126000 and fraction about
        /// 0.2. Floor keeps the fraction non-negative for negative coordinates as well.
        /// </summary>
        public MFSecondLocation(MFXLocation location)
        {
            var latitudeSecond = Math.Round(location.Latitude * 3600 * 10) / 10;
            var longitudeSecond = Math.Round(location.Longitude * 3600 * 10) / 10;
            Latitude = (long) Math.Floor(latitudeSecond);
            Longitude = (long) Math.Floor(longitudeSecond);
            DecimalLatitude = latitudeSecond - Latitude;
            DecimalLongitude = longitudeSecond - Longitude;
        }
    }

    internal class MFTikuBlock
    {
        private const Int64 Zone = 900;
        private const Int64 DivBlock = 30;
        private const Int64 MaxBlock = 899;
        private const Int64 DivUnit = 30;
        private const Int64 MaxUnit = 899;

        /// <summary>
        /// Indexed by row times 3 plus column, with latitude as the row and longitude as the
        /// column. The centre cell, index 4, maps to 0.
        /// </summary>
        private static List<Int64> TableLonlatToCore = new List<Int64>()
        {
            5, 6, 7,
            8, 0, 1,
            2, 3, 4
        };

        public long BaseLatitude { get; private set; }

        public long BaseLongitude { get; private set; }

        public long MaxLatitude { get; private set; }

        public long MaxLongitude { get; private set; }


        public MFTikuBlock(Int64 baseLongitude, Int64 baseLatitude)
        {
            BaseLongitude = baseLongitude;
            BaseLatitude = baseLatitude;
            MaxLongitude = BaseLongitude + Zone;
            MaxLatitude = BaseLatitude + Zone;
        }


        /// <summary>
        /// The ranges are half-open, so a location exactly at the base is inside the zone and one
        /// exactly at the base plus 900 is outside.
        /// </summary>
        public bool Contain(MFSecondLocation location)
        {
            if (BaseLatitude <= location.Latitude &&
                location.Latitude < MaxLatitude &&
                BaseLongitude <= location.Longitude &&
                location.Longitude < MaxLongitude)
            {
                return true;
            }
            return false;
        }


        public Int64 GetBlock(MFSecondLocation location)
        {
            var deltaLongitude = location.Longitude - BaseLongitude;
            var deltaLatitude = location.Latitude - BaseLatitude;
            var blockLongitude = deltaLongitude / DivBlock;
            var blockLatitude = deltaLatitude / DivBlock;
            // The block index is column plus row times 30, using truncating integer division. For
            // example, deltas of 95 seconds longitude and 61 seconds latitude give column 3 and
            // row 2, so the block is 63.
            var block = blockLongitude + (blockLatitude * DivBlock);
            if (block > MaxBlock)
            {
                return -1;
            }
            return block;
        }


        public Int64 GetUnit(MFSecondLocation location)
        {
            var deltaLongitude = location.Longitude - BaseLongitude;
            var deltaLatitude = location.Latitude - BaseLatitude;
            // Uses the remainder inside the 30-second block. The same deltas of 95 and 61 give
            // column 5 and row 1, so the unit is 35.
            var unitLongitude = deltaLongitude % DivUnit;
            var unitLatitude = deltaLatitude % DivUnit;
            var unit = unitLongitude + (unitLatitude * DivUnit);
            if (unit > MaxUnit)
            {
                return -1;
            }
            return unit;
        }


        public Int64 GetCore(MFSecondLocation location)
        {
            // Splits the fractional second into thirds on each axis. For example, a longitude
            // fraction of 0.5 and a latitude fraction of 0.2 give column 1 and row 0, which is
            // index 1, and the table maps that to 6.
            var areaLongitude = (int) Math.Floor(location.DecimalLongitude * 3);
            var areaLatitude = (int) Math.Floor(location.DecimalLatitude * 3);
            var areaNumber = areaLatitude * 3 + areaLongitude;
            if (areaNumber < 0 || areaNumber > 9)
            {
                return -1;
            }
            return TableLonlatToCore[areaNumber];
        }


        public Int64 GetSCore(MFSecondLocation location)
        {
            var areaLongitude1 = (int) Math.Floor(location.DecimalLongitude * 3);
            var areaLatitude1 = (int) Math.Floor(location.DecimalLatitude * 3);
            // Splits the leftover within the chosen third into thirds again. A longitude fraction
            // of 0.5 gives leftover 0.5 and column 1. A latitude fraction of 0.2 gives leftover
            // 0.6 and row 1. That is index 4, which maps to 0.
            var areaLongitude2 = (int) Math.Floor((location.DecimalLongitude * 3 - areaLongitude1) * 3);
            var areaLatitude2 = (int) Math.Floor((location.DecimalLatitude * 3 - areaLatitude1) * 3);
            var lcore = areaLatitude2 * 3 + areaLongitude2;
            if (lcore < 0 || lcore > 9)
            {
                return -1;
            }
            return TableLonlatToCore[lcore];
        }
    }
}

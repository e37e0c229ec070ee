/*
 * Wraps a native traffic-information setting object, exposing an on/off switch, several line and
 * icon visibility flags, and a scale-level range. Every property forwards directly to the native
 * object. The two scale-level setters clamp their input into 14 to 19 before writing. Reads return
 * false or 0 and writes are ignored when the native object is absent, which is the case after
 * Dispose.
 */
namespace LibMapFanSdk.Map
{
    public class MFXVics : Java.Lang.Object
    {
        /// <summary>
        /// Set only by the internal constructor and nulled by Dispose.
        /// </summary>
        JP.Garbevia.Mapfan.Smartdk.Android.Map.Vics nativeVics;

        /// <summary>
        /// VICS設定
        /// </summary>
        public bool UseVics
        {
            get
            {
                if (nativeVics == null)
                {
                    return false;
                }
                // Returns the native setting directly. The line and icon flags below are read
                // separately and are not combined with this one here.
                return nativeVics.UseVics;
            }
            set
            {
                if (nativeVics != null)
                {
                    nativeVics.UseVics = value;
                }
            }
        }

        /// <summary>
        /// 渋滞線表示
        /// </summary>
        public bool CongestionLine
        {
            get
            {
                if (nativeVics == null)
                {
                    return false;
                }
                return nativeVics.CongestionLineVisible;
            }
            set
            {
                if (nativeVics != null)
                {
                    nativeVics.CongestionLineVisible= value;
                }
            }
        }

        /// <summary>
        /// 細街路線表示
        /// </summary>
        public bool FineLine
        {
            get
            {
                if (nativeVics == null)
                {
                    return false;
                }
                return nativeVics.FineLineVisible;
            }
            set
            {
                if (nativeVics != null)
                {
                    nativeVics.FineLineVisible = value;
                }
            }
        }

        /// <summary>
        /// 規制線表示
        /// </summary>
        public bool RestrictionLine
        {
            get
            {
                if (nativeVics == null)
                {
                    return false;
                }
                return nativeVics.RestrictionLineVisible;
            }
            set
            {
                if (nativeVics != null)
                {
                    nativeVics.RestrictionLineVisible = value;
                }
            }
        }

        /// <summary>
        /// 規制アイコン表示
        /// </summary>
        public bool RestrictionIcon
        {
            get
            {
                if (nativeVics == null)
                {
                    return false;
                }
                return nativeVics.RestrictionIconVisible;
            }
            set
            {
                if (nativeVics != null)
                {
                    nativeVics.RestrictionIconVisible = value;
                }
            }
        }

        /// <summary>
        /// 駐車場アイコン表示
        /// </summary>
        public bool ParkingIcon
        {
            get
            {
                if (nativeVics == null)
                {
                    return false;
                }
                return nativeVics.ParkingIconVisible;
            }
            set
            {
                if (nativeVics != null)
                {
                    nativeVics.ParkingIconVisible = value;
                }
            }
        }

        /// <summary>
        /// SAPAアイコン表示
        /// </summary>
        public bool SapaIcon
        {
            get
            {
                if (nativeVics == null)
                {
                    return false;
                }
                return nativeVics.SapaIconVisible;
            }
            set
            {
                if (nativeVics != null)
                {
                    nativeVics.SapaIconVisible = value;
                }
            }
        }

        /// <summary>
        /// 表示する最大縮尺レベル
        /// </summary>
        public ulong MaxScaleLevel
        {
            get
            {
                if (nativeVics == null)
                {
                    return 0;
                }
                // Returns the stored native level, which is between 14 and 19 whenever it was last
                // set through this wrapper.
                return (ulong)nativeVics.MaxScaleLevel;
            }
            set
            {
                if (nativeVics != null)
                {
                    // The ulong is narrowed to int and then clamped to 14 to 19, for example 3
                    // becomes 14 and 25 becomes 19. Very large inputs wrap negative under the
                    // default unchecked cast and are also clamped to 14.
                    int newValue = (int)value;
                    if (newValue < 14)
                    {
                        newValue = 14;
                    }
                    else if(newValue > 19)
                    {
                        newValue  = 19;
                    }
                    // The maximum is clamped on its own and is not compared with MinScaleLevel.
                    nativeVics.MaxScaleLevel = newValue;
                }
            }
        }

        /// <summary>
        /// 表示する最小縮尺レベル
        /// </summary>
        public ulong MinScaleLevel
        {
            get
            {
                if (nativeVics == null)
                {
                    return 0;
                }
                return (ulong)nativeVics.MinScaleLevel;
            }
            set
            {
                if (nativeVics != null)
                {
                    // Same clamp as MaxScaleLevel, for example 20 becomes 19. The two levels are
                    // clamped independently, with no check that the minimum stays at or below the
                    // maximum.
                    int newValue = (int)value;
                    if (newValue < 14)
                    {
                        newValue = 14;
                    }
                    else if (newValue > 19)
                    {
                        newValue = 19;
                    }
                    nativeVics.MinScaleLevel = newValue;
                }
            }
        }

        internal MFXVics(JP.Garbevia.Mapfan.Smartdk.Android.Map.Vics native)
        {
            nativeVics = native;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the native object only on an explicit dispose, then nulls it so later calls
            // return defaults.
            if (disposing && nativeVics != null)
            {
                nativeVics.Dispose();
                nativeVics = null;
            }
            base.Dispose(disposing);
        }
    }
}

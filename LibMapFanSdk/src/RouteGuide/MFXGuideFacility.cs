/*
 * Wraps a native guidance facility, exposing its facility type, its name and one flag per amenity,
 * such as toilets, restaurants or showers. Each property reads the native object on every access.
 * Once disposed, FacilityType reads None, Name reads null and every amenity flag reads false. A
 * released wrapper therefore looks like a facility with no amenities.
 */
using System;
using JP.Garbevia.Mapfan.Smartdk.Android.Route;
using LibLanvaRexSdk;

namespace LibMapFanSdk.RouteGuide
{
    /// <summary>
    /// アドバンス案内施設情報。ネイティブの GuideFacility をラップします。
    /// </summary>
    public class MFXGuideFacility : Java.Lang.Object
    {
        /// <summary>
        /// This native facility object is set once by the internal constructor and cleared on
        /// disposal.
        /// </summary>
        private GuideFacility nativeInfo;
        internal MFXGuideFacility(GuideFacility native)
        {
            nativeInfo = native;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Nulling the field after disposal is what drives every property to its fallback.
                if (nativeInfo != null)
                {
                    nativeInfo.Dispose();
                    nativeInfo = null;
                }
            }

            base.Dispose(disposing);
        }

        // --- Interface Properties ---

        /// <summary>
        /// 施設種別を返します。
        /// </summary>
        public MFXFacilityType FacilityType
        {
            // The facility type goes through the native getter and MFXRouteGuideUtil, and None is
            // also the disposed value.
            get { return (nativeInfo == null) ? MFXFacilityType.None : MFXRouteGuideUtil.ConvertFacilityTypeFromNative(nativeInfo.GetFacilityType()); }
        }

        /// <summary>
        /// 施設名称を返します。
        /// </summary>
        public string Name
        {
            // Returns null after disposal, and also whenever the native name is null.
            get { return (nativeInfo == null) ? null : nativeInfo.Name; }
        }

        /// <summary>
        /// 軽食の有無
        /// </summary>
        public bool HasCafeteria
        {
            // false here means either no cafeteria or a released wrapper; the two cannot be told
            // apart.
            get { return (nativeInfo == null) ? false : nativeInfo.HasCafeteria; }
        }

        /// <summary>
        /// 洗車の有無
        /// </summary>
        public bool HasCarWash
        {
            // The native property is spelled HasCarwash, with a lower-case w.
            get { return (nativeInfo == null) ? false : nativeInfo.HasCarwash; }
        }

        /// <summary>
        /// キャッシュサービスの有無
        /// </summary>
        public bool HasCashService
        {
            // The native property is spelled HasCashservice, with a lower-case s.
            get { return (nativeInfo == null) ? false : nativeInfo.HasCashservice; }
        }

        /// <summary>
        /// ドッグランの有無
        /// </summary>
        public bool HasDogrun
        {
            get { return (nativeInfo == null) ? false : nativeInfo.HasDogrun; }
        }

        /// <summary>
        /// FAXの有無
        /// </summary>
        public bool HasFax
        {
            get { return (nativeInfo == null) ? false : nativeInfo.HasFax; }
        }

        /// <summary>
        /// ガソリンスタンドの有無
        /// </summary>
        public bool HasGs
        {
            get { return (nativeInfo == null) ? false : nativeInfo.HasGs; }
        }

        /// <summary>
        /// 身障者用設備の有無
        /// </summary>
        public bool HasHandicap
        {
            get { return (nativeInfo == null) ? false : nativeInfo.HasHandicap; }
        }

        /// <summary>
        /// ハイウェイオアシスの有無
        /// </summary>
        public bool HasHighwayOasis
        {
            get { return (nativeInfo == null) ? false : nativeInfo.HasHighwayOasis; }
        }

        /// <summary>
        /// 情報ターミナルの有無
        /// </summary>
        public bool HasInfo
        {
            get { return (nativeInfo == null) ? false : nativeInfo.HasInfo; }
        }

        /// <summary>
        /// インフォメーションの有無
        /// </summary>
        public bool HasInfodesk
        {
            get { return (nativeInfo == null) ? false : nativeInfo.HasInfodesk; }
        }

        /// <summary>
        /// コインランドリーの有無
        /// </summary>
        public bool HasLaundry
        {
            get { return (nativeInfo == null) ? false : nativeInfo.HasLaundry; }
        }

        /// <summary>
        /// 郵便ポストの有無
        /// </summary>
        public bool HasMailBox
        {
            // Maps to the native HasMailbox, with a lower-case b.
            get { return (nativeInfo == null) ? false : nativeInfo.HasMailbox; }
        }

        /// <summary>
        /// 仮眠休憩所の有無
        /// </summary>
        public bool HasNap
        {
            get { return (nativeInfo == null) ? false : nativeInfo.HasNap; }
        }

        /// <summary>
        /// レストランの有無
        /// </summary>
        public bool HasRestaurant
        {
            get { return (nativeInfo == null) ? false : nativeInfo.HasRestaurant; }
        }

        /// <summary>
        /// 休憩所の有無
        /// </summary>
        public bool HasResting
        {
            get { return (nativeInfo == null) ? false : nativeInfo.HasResting; }
        }

        /// <summary>
        /// シャワーの有無
        /// </summary>
        public bool HasShower
        {
            get { return (nativeInfo == null) ? false : nativeInfo.HasShower; }
        }

        /// <summary>
        /// 売店の有無
        /// </summary>
        public bool HasSouvenir
        {
            get { return (nativeInfo == null) ? false : nativeInfo.HasSouvenir; }
        }

        /// <summary>
        /// 温泉の有無
        /// </summary>
        public bool HasSpa
        {
            get { return (nativeInfo == null) ? false : nativeInfo.HasSpa; }
        }

        /// <summary>
        /// トイレの有無
        /// </summary>
        public bool HasToilet
        {
            // Like every flag in this class, this returns false after disposal.
            get { return (nativeInfo == null) ? false : nativeInfo.HasToilet; }
        }
    }
}

/*
 * Maps an MFFacilityType for a stop-off facility to its icon. The constructor builds nineteen
 * pictures once into readonly fields, and Convert returns one of them through a switch with one
 * case per facility. Unlike the other converters in this document, a null or wrong-typed source
 * does not throw; it returns null, just as an unlisted facility value does, so the binding gets no
 * image. ConvertBack throws.
 */
using System;
using System.Globalization;
using MapFan.Models.RouteGuide;
using MapFan.Resources;
using MapFan.Utility;
using Xamarin.Forms;

namespace MapFan.Converters.RouteGuide
{
    /// <summary>
    /// 経路案内:SA・PA設備意匠のリソースのコンバータークラス
    /// </summary>
    internal class MFRouteGuideSaPaImageConverter : IValueConverter
    {
        #region Field(Private)

        // 立寄設備画像
        /// <summary>食堂</summary>
        private readonly ImageSource cafeteriaImage;

        /// <summary>洗車</summary>
        private readonly ImageSource carwashImage;

        /// <summary>ATM</summary>
        private readonly ImageSource cashserviceImage;

        /// <summary>ドッグラン</summary>
        private readonly ImageSource dogrunImage;

        /// <summary>FAX</summary>
        private readonly ImageSource faxImage;

        /// <summary>GS</summary>
        private readonly ImageSource gsImage;

        /// <summary>障害者</summary>
        private readonly ImageSource handicapImage;

        /// <summary>ハイウェイオアシス</summary>
        private readonly ImageSource highwayOasisImage;

        /// <summary>案内所</summary>
        private readonly ImageSource infoImage;

        /// <summary>案内所</summary>
        private readonly ImageSource infodeskImage;

        /// <summary>コインランドリー</summary>
        private readonly ImageSource laundryImage;

        /// <summary>簡易郵便局</summary>
        private readonly ImageSource mailboxImage;

        /// <summary>仮眠室</summary>
        private readonly ImageSource napImage;

        /// <summary>レストラン</summary>
        private readonly ImageSource restaurantImage;

        /// <summary>休憩所</summary>
        private readonly ImageSource restingImage;

        /// <summary>シャワー</summary>
        private readonly ImageSource showerImage;

        /// <summary>お土産サービス</summary>
        private readonly ImageSource souvenirImage;

        /// <summary>温泉施設</summary>
        private readonly ImageSource spaImage;

        /// <summary>トイレ</summary>
        private readonly ImageSource toiletImage;

        #endregion

        #region Constructor
        /// <summary>
        /// SA・PA設備意匠のリソースの取得
        /// </summary>
        public MFRouteGuideSaPaImageConverter()
        {
            // 立寄設備画像
            cafeteriaImage = MFUtility.Image(Images.RouteGuideSaPaCafeteria);
            // Each of the nineteen fields is set once here, and the loads happen whenever a
            // converter instance is made, whether or not a facility ever appears.
            carwashImage = MFUtility.Image(Images.RouteGuideSaPaCarwash);
            cashserviceImage = MFUtility.Image(Images.RouteGuideSaPaCashservice);
            dogrunImage = MFUtility.Image(Images.RouteGuideSaPaDogrun);
            faxImage = MFUtility.Image(Images.RouteGuideSaPaFax);
            gsImage = MFUtility.Image(Images.RouteGuideSaPaGs);
            handicapImage = MFUtility.Image(Images.RouteGuideSaPaHandicap);
            highwayOasisImage = MFUtility.Image(Images.RouteGuideSaPaHighwayOasis);
            infoImage = MFUtility.Image(Images.RouteGuideSaPaInfo);
            infodeskImage = MFUtility.Image(Images.RouteGuideSaPaInfodesk);
            laundryImage = MFUtility.Image(Images.RouteGuideSaPaLaundry);
            mailboxImage = MFUtility.Image(Images.RouteGuideSaPaMailbox);
            napImage = MFUtility.Image(Images.RouteGuideSaPaNap);
            restaurantImage = MFUtility.Image(Images.RouteGuideSaPaRestaurant);
            restingImage = MFUtility.Image(Images.RouteGuideSaPaResting);
            showerImage = MFUtility.Image(Images.RouteGuideSaPaShower);
            souvenirImage = MFUtility.Image(Images.RouteGuideSaPaSouvenir);
            spaImage = MFUtility.Image(Images.RouteGuideSaPaSpa);
            // This list and the switch in Convert pair one field with one enum case. A field added
            // here has no effect until a case returns it.
            toiletImage = MFUtility.Image(Images.RouteGuideSaPaToilet);
        }
        #endregion

        #region Method(Public)

        #region From IValueConverter

        /// <summary>
        /// コンバート処理
        /// </summary>
        /// <param name="value">ソース (立寄施設種別)</param>
        /// <param name="targetType">ターゲットデータの型</param>
        /// <param name="parameter">コンバータ引数</param>
        /// <param name="culture">ターゲットの精度情報／カルチャ情報</param>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // 立寄施設種別の判定
            if (!(value is MFFacilityType))
            {
                // null.
                return null;
            }

            // 立寄施設の画像判定
            switch ((MFFacilityType)value)
            {
                    // 食堂
                case MFFacilityType.Cafeteria:
                    // Reached only with a non-null MFFacilityType, because null and other types
                    // have already returned null.
                    return cafeteriaImage;

                    // 洗車
                case MFFacilityType.CarWash:
                    // Case order carries no meaning here; each label matches exactly one value and
                    // none fall through.
                    return carwashImage;

                    // ATM
                case MFFacilityType.CashService:
                    return cashserviceImage;

                    // ドッグラン
                case MFFacilityType.Dogrun:
                    return dogrunImage;

                    // FAX
                case MFFacilityType.Fax:
                    return faxImage;

                    // GS
                case MFFacilityType.Gs:
                    // Like every case here, Gs returns the shared field instance, so all bound
                    // targets showing the same facility share one ImageSource.
                    return gsImage;

                    // 障害者
                case MFFacilityType.Handicap:
                    return handicapImage;

                    // ハイウェイオアシス
                case MFFacilityType.HighwayOasis:
                    // HighwayOasis has its own picture and is not folded into Resting or
                    // Restaurant.
                    return highwayOasisImage;

                    // 案内所
                case MFFacilityType.Info:
                    // Info and Infodesk are separate enum values with separate pictures, even
                    // though their field comments give the same description.
                    return infoImage;

                    // 案内所
                case MFFacilityType.Infodesk:
                    return infodeskImage;

                    // コインランドリー
                case MFFacilityType.Laundry:
                    return laundryImage;

                    // 簡易郵便局
                case MFFacilityType.Mailbox:
                    return mailboxImage;

                    // 仮眠室
                case MFFacilityType.Nap:
                    return napImage;

                    // レストラン
                case MFFacilityType.Restaurant:
                    return restaurantImage;

                    // 休憩所
                case MFFacilityType.Resting:
                    return restingImage;

                    // シャワー
                case MFFacilityType.Shower:
                    return showerImage;

                    // お土産サービス
                case MFFacilityType.Souvenir:
                    return souvenirImage;

                    // 温泉施設
                case MFFacilityType.Spa:
                    return spaImage;

                    // トイレ
                case MFFacilityType.Toilet:
                    return toiletImage;

                // An MFFacilityType value with no case, such as an undefined number cast to the
                // enum, also returns null. This matches the result for a wrong-typed source, so
                // the output cannot tell the two apart.
                default:
                    return null;
            }
        }

        /// <summary>
        /// バックコンバート処理
        /// </summary>
        /// <param name="value">ターゲット</param>
        /// <param name="targetType">ターゲットのデータの型</param>
        /// <param name="parameter">コンバータ引数</param>
        /// <param name="culture">ターゲットの精度情報／カルチャ情報</param>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Facility images are never converted back; any call throws NotSupportedException.
            throw new NotSupportedException();
        }
        #endregion
        #endregion
    }
}

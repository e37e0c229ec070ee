/*
 * Owns the toll, facility and direction-sign detail sub-ViewModels together with one visibility
 * flag for each panel. UpdateDetailInfo checks the runtime type of the incoming base data model
 * and forwards it to the matching sub-ViewModel's update method. It then sets that panel's flag
 * true and the other two false. Any other input, including null, clears all three flags and
 * returns false. The sub-ViewModels are created once in the constructor and exposed through
 * getter-only properties.
 */
using MapFan.Models.RouteGuide;
using MapFan.Base;

namespace MapFan.ViewModels.RouteGuide
{
    /// <summary>
    /// 誘導画面の詳細情報画面のデータバインドを行うViewModel.
    /// </summary>
    internal class MFRouteGuideDeteilInfoViewModel : MFViewModelBase
    {
        /// <summary>
        /// 料金表示View表示フラグ
        /// </summary>
        bool isRouteGuideDetailInfoTollViewVisible;
        /// <summary>
        /// 施設誘導表示View表示フラグ
        /// </summary>
        bool isRouteGuideDetailInfoFacilityViewVisible;
        /// <summary>
        /// 道路標識View表示フラグ
        /// </summary>
        public bool isRouteGuideDetailInfoDirectionSignViewVisible;
        /// <summary>
        /// 料金表示詳細ViewModel
        /// </summary>
        MFRouteGuideDetailInfoTollViewModel routeGuideDetailInfoTollViewModel;
        /// <summary>
        /// 施設誘導表示ViewModel
        /// </summary>
        MFRouteGuideDetailInfoFacilityViewModel routeGuideDetailInfoFacilityViewModel;
        /// <summary>
        /// 道路標識画面ViewModel
        /// </summary>
        MFRouteGuideDetailInfoDirectionSignViewModel routeGuideDetailInfoDirectionSignViewModel;

        /// <summary>
        /// 料金表示のView表示フラグ
        /// </summary>
        public bool IsRouteGuideDetailInfoTollViewVisible
        {
            get { return isRouteGuideDetailInfoTollViewVisible; }
            set
            {
                SetProperty(ref isRouteGuideDetailInfoTollViewVisible, value);
            }
        }

        /// <summary>
        /// 施設誘導表示のView表示フラグ
        /// </summary>
        public bool IsRouteGuideDetailInfoFacilityViewVisible
        {
            get { return isRouteGuideDetailInfoFacilityViewVisible; }
            set
            {
                SetProperty(ref isRouteGuideDetailInfoFacilityViewVisible, value);
            }
        }

        /// <summary>
        /// 道路標識表示のView表示フラグ
        /// </summary>
        public bool IsRouteGuideDetailInfoDirectionSignViewVisible
        {
            get { return isRouteGuideDetailInfoDirectionSignViewVisible; }
            set { SetProperty(ref isRouteGuideDetailInfoDirectionSignViewVisible, value); }
        }

        /// <summary>
        /// 料金表示ビューモデル
        /// </summary>
        public MFRouteGuideDetailInfoTollViewModel RouteGuideDetailInfoTollViewModel
        {
            // Getter-only: the instance is created once in the constructor, so views bound here
            // see later UpdateToll changes on the same object.
            get { return routeGuideDetailInfoTollViewModel; }
        }

        /// <summary>
        /// 施設誘導表示ビューモデル
        /// </summary>
        public MFRouteGuideDetailInfoFacilityViewModel RouteGuideDetailInfoFacilityViewModel
        {
            get { return routeGuideDetailInfoFacilityViewModel; }
        }

        /// <summary>
        /// 道路標識表示ビューモデル
        /// </summary>
        public MFRouteGuideDetailInfoDirectionSignViewModel RouteGuideDetailInfoDirectionSignViewModel
        {
            get { return routeGuideDetailInfoDirectionSignViewModel; }
        }

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public MFRouteGuideDeteilInfoViewModel()
        {
            // 各項目は非表示
            IsRouteGuideDetailInfoTollViewVisible = false;
            IsRouteGuideDetailInfoFacilityViewVisible = false;
            IsRouteGuideDetailInfoDirectionSignViewVisible = false;
            // 各詳細情報画面のViewModelインスタンスを生成
            routeGuideDetailInfoTollViewModel = new MFRouteGuideDetailInfoTollViewModel();
            // All three sub-ViewModels must exist before UpdateDetailInfo runs, because it calls
            // into them without null checks.
            routeGuideDetailInfoFacilityViewModel = new MFRouteGuideDetailInfoFacilityViewModel();
            routeGuideDetailInfoDirectionSignViewModel = new MFRouteGuideDetailInfoDirectionSignViewModel();
        }
        /// <summary>
        /// 詳細情報View更新
        /// </summary>
        /// <param name="detailInfoData">詳細情報</param>
        /// <returns>true:正常、false:DataModelが不正</returns>
        public bool UpdateDetailInfo(MFRouteGuideDetailInfoBaseDataModel detailInfoData)
        {
            // The branches test the runtime type. A null argument matches none of the is checks
            // and falls through to the final else.
            if (detailInfoData is MFRouteGuideDetailInfoTollDataModel)
            {
                // 料金表示が更新される場合
                MFRouteGuideDetailInfoTollDataModel tollDataModel = detailInfoData as MFRouteGuideDetailInfoTollDataModel;
                // The sub-ViewModel is updated before its flag turns visible, so the panel appears
                // with the new data already set. The other two flags are cleared so only this
                // panel shows.
                routeGuideDetailInfoTollViewModel.UpdateToll(tollDataModel);
                // 表示切り替え
                IsRouteGuideDetailInfoTollViewVisible = true;
                IsRouteGuideDetailInfoFacilityViewVisible = false;
                IsRouteGuideDetailInfoDirectionSignViewVisible = false;

                return true;
            }
            else if (detailInfoData is MFRouteGuideDetailInfoFacilityDataModel)
            {
                // 施設誘導表示が更新される場合
                MFRouteGuideDetailInfoFacilityDataModel facilityDataModel = detailInfoData as MFRouteGuideDetailInfoFacilityDataModel;
                // Facility data that reaches here is non-null, but its Facilities list may still
                // be null, in which case UpdateFacility clears every slot.
                routeGuideDetailInfoFacilityViewModel.UpdateFacility(facilityDataModel);
                // 表示切り替え
                IsRouteGuideDetailInfoTollViewVisible = false;
                IsRouteGuideDetailInfoFacilityViewVisible = true;
                IsRouteGuideDetailInfoDirectionSignViewVisible = false;

                return true;
            }
            else if (detailInfoData is MFRouteGuideDetailInfoDirectionSignDataModel)
            {
                // 道路標識表示が更新される場合
                MFRouteGuideDetailInfoDirectionSignDataModel directionDataModel =
                    detailInfoData as MFRouteGuideDetailInfoDirectionSignDataModel;
                // Direction-sign data is forwarded the same way, and the previous toll and
                // facility contents are left in their sub-ViewModels.
                routeGuideDetailInfoDirectionSignViewModel.UpdateDirectionSign(directionDataModel);
                // 表示切り替え
                IsRouteGuideDetailInfoTollViewVisible = false;
                IsRouteGuideDetailInfoFacilityViewVisible = false;
                IsRouteGuideDetailInfoDirectionSignViewVisible = true;

                return true;
            }
            else
            {
                // 詳細情報の表示なし（対応外の種類）
                IsRouteGuideDetailInfoTollViewVisible = false;
                // All panels are hidden, but no sub-ViewModel is reset, so each keeps its last
                // data until its own update runs again.
                IsRouteGuideDetailInfoFacilityViewVisible = false;
                IsRouteGuideDetailInfoDirectionSignViewVisible = false;

                // False tells the caller that the model was null or not one of the three supported
                // types.
                return false;
            }
        }
    }
}

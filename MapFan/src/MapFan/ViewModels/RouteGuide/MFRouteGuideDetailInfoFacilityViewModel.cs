/*
 * Keeps a fixed-length list of 18 nullable facility slots for the facility detail panel and
 * refreshes it in place instead of replacing the collection. The constructor fills every slot with
 * null. UpdateFacility writes incoming facilities into the leading slots, drops any beyond 18 and
 * nulls the remaining slots. It raises one Facilities change only if a slot actually changed.
 */
using System.Collections.ObjectModel;
using MapFan.Models.RouteGuide;
using MapFan.Base;

namespace MapFan.ViewModels.RouteGuide
{
    /// <summary>
    /// 誘導画面の施設誘導表示の詳細情報画面のデータバインドを行うViewModel.
    /// </summary>
    internal class MFRouteGuideDetailInfoFacilityViewModel : MFViewModelBase
    {
        /// <summary>
        /// 表示最大数
        /// </summary>
        const int MaxDisplayFacility = 18;

        /// <summary>
        /// 施設種別リスト
        /// </summary>
        ObservableCollection<MFFacilityType?> facilities;
        /// <summary>
        /// 施設種別リスト
        /// </summary>
        public ObservableCollection<MFFacilityType?> Facilities
        {
            get { return facilities; }
            set { SetProperty(ref facilities, value); }
        }

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public MFRouteGuideDetailInfoFacilityViewModel()
        {
            // Pre-filled so UpdateFacility can assign slots 0 to 17 by index. The collection never
            // grows or shrinks afterwards.
            facilities = new ObservableCollection<MFFacilityType?>();
            for (var i = 0; i < MaxDisplayFacility; i++)
            {
                facilities.Add(null);
            }
        }

        /// <summary>
        /// 施設詳細情報を更新する。
        /// </summary>
        /// <param name="facilityData">施設詳細情報</param>
        public void UpdateFacility(MFRouteGuideDetailInfoFacilityDataModel facilityData)
        {
            var listIndex = 0;
            var isChanged = false;

            if (facilityData != null && facilityData.Facilities != null)
            {
                foreach (var facility in facilityData.Facilities)
                {
                    if (Facilities[listIndex] != facility)
                    {
                        Facilities[listIndex] = facility;
                        isChanged = true;
                    }

                    listIndex++;

                    // Example: 20 incoming facilities fill slots 0 to 17, and the last two are
                    // dropped.
                    if (listIndex == MaxDisplayFacility)
                    {
                        break;
                    }
                }
            }

            // Example: with 5 shown before and 3 now, slots 3 and 4 become null. A null model or
            // list starts here at index 0 and clears every slot.
            while (listIndex < MaxDisplayFacility)
            {
                if (Facilities[listIndex] != null)
                {
                    Facilities[listIndex] = null;
                    isChanged = true;
                }

                listIndex++;
            }

            if (isChanged)
            {
                OnPropertyChanged("Facilities");
            }
        }
    }
}

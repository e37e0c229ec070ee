/*
 * Holds the toll text for the toll detail panel: it starts empty, UpdateToll replaces it with the
 * model's Toll passed through MFUtility.convertYen, and a null model leaves the previous text.
 */
using MapFan.Models.RouteGuide;
using MapFan.Base;
using MapFan.Utility;

namespace MapFan.ViewModels.RouteGuide
{
    /// <summary>
    /// 誘導画面の料金表示の詳細情報画面のデータバインドを行うViewModel.
    /// </summary>
    internal class MFRouteGuideDetailInfoTollViewModel:MFViewModelBase
    {
        /// <summary>
        /// Backing field for Toll, holding the converted display string rather than the raw amount
        /// from the model.
        /// </summary>
        string toll;
        /// <summary>
        /// 料金額
        /// </summary>
        public string Toll
        {
            get { return toll; }
            set { SetProperty(ref toll, value); }
        }

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public MFRouteGuideDetailInfoTollViewModel()
        {
            Toll = string.Empty;
        }

        /// <summary>
        /// 料金詳細情報を更新する。
        /// </summary>
        /// <param name="tollData">料金詳細情報</param>
        public void UpdateToll(MFRouteGuideDetailInfoTollDataModel tollData)
        {
            if (tollData != null)
            {
                Toll = MFUtility.convertYen(tollData.Toll);
            }
        }
    }
}

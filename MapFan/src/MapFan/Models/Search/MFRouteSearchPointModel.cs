//*************************************************************************
//
//   ルート検索ポイントモデルクラス(MFRouteSearchPointModel.cs)
//
//*************************************************************************
using MapFan.Base;
using MapFan.Common;
using MapFan.Models.Interface;
using LibBizSearchOnline;
using LibMapFanSdk.Search;

namespace MapFan.Models.Search
{
    /// <summary>
    /// ルート検索ポイントモデルクラス
    /// </summary>
    public class MFRouteSearchPointModel : MFModelBase, MFIRouteSearchPoint
    {
        #region Properties
        /// <summary>
        /// 優先順位highが1
        /// </summary>
        public int Priority { get; set; }
        /// <summary>
        /// 有効な値は駅(1)と空港(2)
        /// </summary>
        public int RspType { get; set; }
        /// <summary>
        /// 緯度
        /// </summary>
        public double Latitude { get; set; }
        /// <summary>
        /// 経度
        /// </summary>
        public double Longitude { get; set; }
        /// <summary>
        /// 高速入口等の詳細属性コード
        /// </summary>
        public string PstAttCode { get; set; } = string.Empty;
        /// <summary>
        /// コード
        /// </summary>
        public string Code { get; set; } = string.Empty;
        #endregion
        #region Methods

        /// <summary>
        /// コンストラクタ
		/// </summary>
        /// <param name="routeInfo">ルート情報</param>
		public MFRouteSearchPointModel(MFRouteInfo routeInfo)
		{
            // Copies the route point's fields one at a time from routeInfo. Code is not among
            // them, so it keeps its string.Empty default unless the caller assigns it afterwards.
            // A null routeInfo throws NullReferenceException here, before any property is set.
            Priority = routeInfo.Priority;
            // The source property is named PstAttributeCode and this model calls it PstAttCode, so
            // renaming either side means changing this line too.
            PstAttCode = routeInfo.PstAttributeCode;
            RspType = routeInfo.RspType;
            // Latitude and Longitude are copied as plain doubles with no range check, so whatever
            // the route info holds is passed on unchanged.
            Latitude = routeInfo.Latitude;
            Longitude = routeInfo.Longitude;
		}
        #endregion

    }
}

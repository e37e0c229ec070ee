/*
 * Carries the values read from an incoming URL scheme into the route-search screen: search
 * parameters, route type, toll-road choice, and start, goal and via locations. Every member is a
 * plain auto-property with no logic, and nothing here assigns them, so each starts at its type's
 * default.
 */
using System.Collections.Generic;

using MapFan.Base;
using MapFan.Models.Common;
using LibMapFanSdk.RouteSearch;
using LibMapFanSdk.Common;

namespace MapFan.Models.RouteSearch
{

    /// <summary>
    /// URLスキーム経由での経路探索画面を扱うモデル
    /// </summary>
    public class MFURLSchemeRouteSearchModel : MFDataModelBase
    {
        /// <summary>
        /// 経路探索時のパラメータ
        /// </summary>
        public MFXRouteSearchParameter SearchParameter
        {
            get;
            set;
        }

        /// <summary>
        /// URLスキームの[trnk]パラメータを元に設定された、経路探索種別。
        /// </summary>
        public MFUrlSchemeRsType RsType
        {
            get;
            set;
        }

        /// <summary>
        /// URLスキームの[prc]パラメータを元に設定された、有料道路可否情報。
        /// </summary>
        public MFUrlSchemeUseTollRoad UseTollRoad
        {
            get;
            set;
        }

        /// <summary>
        /// 出発地
        /// </summary>
        public MFXLocation StartLocation
        {
            get;
            set;
        }

        /// <summary>
        /// 目的地
        /// </summary>
        public MFXLocation GoalLocation
        {
            get;
            set;
        }

        /// <summary>
        /// 経由地リスト
        /// </summary>
        public List<MFXLocation> ViaList
        {
            get;
            set;
        }
    }
}

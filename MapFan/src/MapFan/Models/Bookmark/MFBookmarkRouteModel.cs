/*
 * Registers route bookmarks for a logged-in member and builds bookmark route items from navigation
 * targets. A single lazily created instance holds the last error message, which InsertRoute sets
 * on every outcome. The conversion copies route search settings from the target into walking
 * fields or car and truck fields. It then appends the start, via and goal points, giving each
 * point an order equal to its position in the list.
 */
using System;
using System.Linq;
using System.Threading.Tasks;

using LibBizBookmark;

using LibMapFanSdk.RouteSearch;
using MapFan.Base;
using MapFan.Common;
using MapFan.Utility;
using MapFan.Models.RouteSearch;
using MapFan.Models.RouteGuide;
using MapFan.Models.SpotInfo;
using MapFan.Models.Billing;
using LanvaRex.Common;
using LibLog;


namespace MapFan.Models.Bookmark
{
    /// <summary>
	/// ブックマーク モデルクラス (ルートブックマーク登録)
	/// </summary>
	public class MFBookmarkRouteModel : MFModelBase
	{
		#region インスタンス　シングルトンパターン

		/// <summary>
		/// シングルトンインスタンスです。
		/// </summary>
		private static Lazy<MFBookmarkRouteModel> instance = new Lazy<MFBookmarkRouteModel>(() =>
		{
			return new MFBookmarkRouteModel();
		});
		/// <summary>
		/// The Lazy wrapper creates the private instance on the first read of Instance and returns
		/// that same object on every later read.
		/// </summary>
		public static MFBookmarkRouteModel Instance {
			get {
				return instance.Value;
			}
		}
		#endregion

		/// <summary>
		/// エラーメッセージ
		/// </summary>
		public string BookmarkResultErrorMessage { get; private set; } = string.Empty;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		private MFBookmarkRouteModel()
		{
		}

		/// <summary>
		/// ブックマークを登録する
		/// </summary>
		/// <returns>true:登録成功、false:登録失敗</returns>
		/// <param name="item">登録情報</param>
		public async Task<bool> InsertRoute(MFBookmarkRouteItem item)
		{
			// メンバーがログインしているかチェック
			if (!MFMemberManagerModel.Shared().IsLogin)
			{
				// No manager call is made when the member is not logged in; only the message is
				// set.
				BookmarkResultErrorMessage = Resources.Strings.MenuDialogMfidConfirmMessage;
				return false;
			}

			// 登録上限のチェック
			if (!await MFBookmarkManager.Instance.CanInsertRoute())
			{
				// The upper-limit message is formatted with the route label and an empty string as
				// its two arguments.
				BookmarkResultErrorMessage = string.Format(Resources.Strings.BookmarkErrorAlertTitleUpperLimitFormat, Resources.Strings.BookmarkImportRoute, "");
				return false;
			}

			// ルートブックマーク登録
			var result = await MFBookmarkManager.Instance.InsertRoute(MFMemberManagerModel.Shared().AccessToken, item);
			if (!result.IsSuccess)
			{
				// Failures are logged with the result code and reason before the user-facing
				// message is derived from the same result.
				MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Error, string.Format("ブックマーク ルートブックマーク登録失敗：{0},{1}", result.Code.ToString(), result.ErrorReason));
				BookmarkResultErrorMessage = MFUtility.GetMessageBookmarkError(result);
				return false;
			}
			// Clearing the message on success stops a message from an earlier failure from being
			// read after this call succeeds.
			BookmarkResultErrorMessage = string.Empty;
			return true;
		}

		/// <summary>
		/// ナビゲーション情報からブックマーク登録情報へのコンバート処理
		/// </summary>
		/// <returns>ブックマーク登録情報</returns>
		/// <param name="target">ナビゲーション情報</param>
		public MFBookmarkRouteItem ConvertNavigationTargetToBookmarkRouteItem(MFNavigationTarget target)
		{
			// Both start and goal are required, so null is returned when either is missing; via
			// spots are optional.
			if (target.StartSpot == null || target.GoalSpot == null) return null;
			// Every mode setting below is read from these parameters. For walking routes, the
			// converted priority is overwritten with 3, and the walking speed is taken from the
			// normal road speed.
			MFXRouteSearchParameter p = target.RouteSearchParameter;
			MFBookmarkRouteItem item = new MFBookmarkRouteItem();
			item.Name = string.Format(Resources.Strings.BookmarkRouteTitle, target.GoalSpot.Title);
			// No departure time is stored, so the bookmark keeps only the route settings and
			// points.
			item.DepartureTime = null;
			// 有料道路情報
			item.Tollway = MFBookmarkModelCommon.ConvertUsePriorityFromMFX(p.GetUseTollway());
			// 優先区分
			item.Priority = MFBookmarkModelCommon.ConvertPriorityFromMFX(p.GetSearchPriority());
			// フェリー情報
			item.Ferries = MFBookmarkModelCommon.ConvertUsePriorityFromMFX(p.GetUseFerry());
			// 手段情報
			if (target.RouteTag == MFRouteSearchModel.MFRouteSearchRouteType.WalkRouteTag)
			{
				// 徒歩ルートの場合は徒歩
				item.Way = "walk";
				// 徒歩ルートの場合は優先は強制で時間優先となるため変更しない
				item.Priority = 3;
				// 徒歩速度
				item.WalkSpeed = (int)p.GetNormalRoadSpeed();
			}
			else
			{
				// Truck fields are filled only when large-car regulation is in use. Car type,
				// Smart IC and the three speeds are set for both car and truck.
				if (!target.IsUseLargeCarRegulation)
				{
					// ルート検索に規制情報を考慮しない場合は自動車
					item.Way = "car";
				}
				else
				{
					// 規制情報を考慮する場合はトラック
					item.Way = "truck";
					// 車種
					item.VehicleType = MFBookmarkModelCommon.ConvertVehicleTypeFromMFX(p.GetRegulationCarType());
					// 車幅
					item.Width = p.GetRouteCarWidth();
					// 車高
					item.Height = p.GetRouteCarHeight();
					// 車重
					item.Weight = p.GetRouteCarWeight();
					// 危険物積載
					item.Danger = p.GetHazardousMaterial() ? 1 : 0;
				}
				// 車種
				item.CarType = (int)p.GetCarType();
				// Smart IC
				item.SmartIc = p.GetSmartIC() ? 1 : 0;
				// 走行速度
				item.NormalSpeed = (int)p.GetNormalRoadSpeed();
				item.HighwaySpeed = (int)p.GetHighwaySpeed();
				item.TollwaySpeed = (int)p.GetTollWaySpeed();
			}

			// Each point's order is the list count before it is added. For example, with two via
			// spots the start gets 0, the vias get 1 and 2, and the goal gets 3.
			item.RoutePoints = new MFBookmarkRoutePointList();
			// 出発地
			item.RoutePoints.Add(ConvertSpotInfoToBookmarkRoutePoint(target.StartSpot, item.RoutePoints.Count, target.RouteTag));
			// 経由地複数
			if (target.ViaSpotList != null)
			{
				foreach (MFSpotInfoModel viaSpot in target.ViaSpotList)
				{
					item.RoutePoints.Add(ConvertSpotInfoToBookmarkRoutePoint(viaSpot, item.RoutePoints.Count, target.RouteTag));
				}
			}
			// 目的地
			item.RoutePoints.Add(ConvertSpotInfoToBookmarkRoutePoint(target.GoalSpot, item.RoutePoints.Count, target.RouteTag));
			return item;
		}

		/// <summary>
		/// スポット情報からブックマーク登録情報へのコンバート処理
		/// </summary>
		/// <returns>コンバート後のスポット情報</returns>
		/// <param name="spotInfo">スポット情報</param>
		/// <param name="order">位置</param>
		/// <param name="route">ルート種別</param>
		private MFBookmarkRoutePoint ConvertSpotInfoToBookmarkRoutePoint(MFSpotInfoModel spotInfo, int order, MFRouteSearchModel.MFRouteSearchRouteType route)
		{
			// A null spot yields null, which the caller still adds to the list as it is.
			if (spotInfo == null) return null;
			MFBookmarkRoutePoint spot = new MFBookmarkRoutePoint();
			// 順序
			spot.Order = order;
			// 名称
			spot.Name = spotInfo.Title;
			// 経度
			spot.Longitude = spotInfo.Longitude;
			// 緯度
			spot.Latitude = spotInfo.Latitude;
			// スポットコード
			spot.SpotCode = spotInfo.ObfuscatedSpotCode;
			// グループコード
			spot.GroupCode = MFBookmarkModelCommon.ConvertFromNullable<int>(spotInfo.GroupCode, -1);
			// チェーンコード
			spot.ChainCode = MFBookmarkModelCommon.ConvertFromNullable<int>(spotInfo.ChainCode, -1);
			// レコードサブ番
			spot.RecordSeq = MFBookmarkModelCommon.ConvertFromNullable<int>(spotInfo.RecordSeq, -1);
			// 探索用座標
			if (spotInfo.IsUseRouteSearchPoint() && route != MFRouteSearchModel.MFRouteSearchRouteType.WalkRouteTag)
			{
				// Separate route-search coordinates are kept only when the spot asks for them and
				// the route is not a walking route.
				MFLocation location = spotInfo.GetRouteSearchLocations();
				spot.RspLongitude = location.longitude;
				spot.RspLatitude = location.latitude;
			}
			else
			{
				// Nulls here mean the stored point carries only its display longitude and
				// latitude.
				spot.RspLongitude = null;
				spot.RspLatitude = null;
			}
			return spot;
		}
	}
}

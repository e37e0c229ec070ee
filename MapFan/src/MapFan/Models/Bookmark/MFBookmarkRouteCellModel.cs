/*
 * Holds one bookmarked route as a list cell. The constructor copies a stored MFBookmarkRouteItem
 * into bindable properties, turns nullable numbers into -1 through MFBookmarkModelCommon, takes
 * the start and goal names from the route points, and picks the cell's icons. ConvertToDbRouteItem
 * reverses the copy: it turns -1 back into null and converts each point model to a stored point.
 * The check, cell and edit taps are sent as MessagingCenter messages that carry this cell. The
 * selection flag drives the check image, and cell taps are ignored while check buttons are shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;
using LibBizBookmark;
using LibMapFanSdk.RouteSearch;
using MapFan.Base;
using MapFan.Utility;

namespace MapFan.Models.Bookmark
{
	/// <summary>
	/// ブックマーク 経路情報モデル
	/// </summary>
	public class MFBookmarkRouteCellModel : MFDataModelBase
	{
		#region プロパティ

		/// <summary>
		/// RouteID
		/// </summary>
		string routeId;
		/// <summary>
		/// RouteID
		/// </summary>
		public string RouteId
		{
			get { return this.routeId; }
			set { SetProperty(ref this.routeId, value); }
		}

		/// <summary>
		/// フォルダID
		/// </summary>
		string folderId;
		/// <summary>
		/// フォルダID
		/// </summary>
		public string FolderId
		{
			get { return this.folderId; }
			set { SetProperty(ref this.folderId, value); }
		}

		/// <summary>
		/// 名前
		/// </summary>
		string title;
		/// <summary>
		/// 名前
		/// </summary>
		public string Title
		{
			get { return this.title; }
			set { SetProperty(ref this.title, value); }
		}

		/// <summary>
		/// メモ
		/// </summary>
		string memo;
		/// <summary>
		/// メモ
		/// </summary>
		public string Memo
		{
			get { return this.memo; }
			set { SetProperty(ref this.memo, value); }
		}

		/// <summary>
		/// 計算対象
		/// </summary>
		string way;
		/// <summary>
		/// 計算対象
		/// </summary>
		public string Way
		{
			get { return this.way; }
			set { SetProperty(ref this.way, value); }
		}

		/// <summary>
		/// 出発日時
		/// </summary>
		string startingDateTime;
		/// <summary>
		/// 出発日時
		/// </summary>
		public string StartingDateTime
		{
			get { return this.startingDateTime; }
			set { SetProperty(ref this.startingDateTime, value); }
		}

		/// <summary>
		/// 到着日時
		/// </summary>
		string departureTime;
		/// <summary>
		/// 到着日時
		/// </summary>
		public string DepartureTime
		{
			get { return this.departureTime; }
			set { SetProperty(ref this.departureTime, value); }
		}

		/// <summary>
		/// 有料道路優先
		/// </summary>
		int tollway;
		/// <summary>
		/// 有料道路優先
		/// </summary>
		public int Tollway
		{
			// Holds -1 when the stored value was null, and ConvertToDbRouteItem writes -1 back as
			// null. The same convention applies to every int route-condition property below.
			get { return this.tollway; }
			set { SetProperty(ref this.tollway, value); }
		}

		/// <summary>
		/// 探索優先条件
		/// </summary>
		int priority;
		/// <summary>
		/// 探索優先条件
		/// </summary>
		public int Priority
		{
			get { return this.priority; }
			set { SetProperty(ref this.priority, value); }
		}

		/// <summary>
		/// フェリー
		/// </summary>
		int ferries;
		/// <summary>
		/// フェリー
		/// </summary>
		public int Ferries
		{
			get { return this.ferries; }
			set { SetProperty(ref this.ferries, value); }
		}

		/// <summary>
		/// 車の種別
		/// </summary>
		int carType;
		/// <summary>
		/// 車の種別
		/// </summary>
		public int CarType
		{
			get { return this.carType; }
			set { SetProperty(ref this.carType, value); }
		}

		/// <summary>
		/// 車種規制
		/// </summary>
		int vehiclueType;
		/// <summary>
		/// 車種規制
		/// </summary>
		public int VehiclueType
		{
			get { return this.vehiclueType; }
			set { SetProperty(ref this.vehiclueType, value); }
		}

		/// <summary>
		/// 車幅
		/// </summary>
		int width;
		/// <summary>
		/// 車幅
		/// </summary>
		public int Width
		{
			get { return this.width; }
			set { SetProperty(ref this.width, value); }
		}

		/// <summary>
		/// 車高
		/// </summary>
		int height;
		/// <summary>
		/// 車高
		/// </summary>
		public int Height
		{
			get { return this.height; }
			set { SetProperty(ref this.height, value); }
		}

		/// <summary>
		/// 車重
		/// </summary>
		int weight;
		/// <summary>
		/// 車重
		/// </summary>
		public int Weight
		{
			get { return this.weight; }
			set { SetProperty(ref this.weight, value); }
		}

		/// <summary>
		/// 危険物
		/// </summary>
		int danger;
		/// <summary>
		/// 危険物
		/// </summary>
		public int Danger
		{
			get { return this.danger; }
			set { SetProperty(ref this.danger, value); }
		}

		/// <summary>
		/// スマートIC優先
		/// </summary>
		int smartIc;
		/// <summary>
		/// スマートIC優先
		/// </summary>
		public int SmartIc
		{
			get { return this.smartIc; }
			set { SetProperty(ref this.smartIc, value); }
		}

		/// <summary>
		/// 平均速度（一般道）
		/// </summary>
		int normalSpeed;
		/// <summary>
		/// 平均速度（一般道）
		/// </summary>
		public int NormalSpeed
		{
			// An unset stored speed arrives here as -1, not as
			// MFBookmarkModelCommon.RouteNomarlSpeedDefault (30). Whatever reads this has to treat
			// -1 as "no value".
			get { return this.normalSpeed; }
			set { SetProperty(ref this.normalSpeed, value); }
		}

		/// <summary>
		/// 平均速度（高速道路）
		/// </summary>
		int highwaySpeed;
		/// <summary>
		/// 平均速度（高速道路）
		/// </summary>
		public int HighwaySpeed
		{
			get { return this.highwaySpeed; }
			set { SetProperty(ref this.highwaySpeed, value); }
		}

		/// <summary>
		/// 平均速度（有料道路）
		/// </summary>
		int tollwaySpeed;
		/// <summary>
		/// 平均速度（有料道路）
		/// </summary>
		public int TollwaySpeed
		{
			get { return this.tollwaySpeed; }
			set { SetProperty(ref this.tollwaySpeed, value); }
		}

		/// <summary>
		/// 歩行速度
		/// </summary>
		int walkSpeed;
		/// <summary>
		/// 歩行速度
		/// </summary>
		public int WalkSpeed
		{
			get { return this.walkSpeed; }
			set { SetProperty(ref this.walkSpeed, value); }
		}

		/// <summary>
		/// 作成日時
		/// </summary>
		string createdAt;
		/// <summary>
		/// 作成日時
		/// </summary>
		public string CreatedAt
		{
			get { return this.createdAt; }
			set { SetProperty(ref this.createdAt, value); }
		}

		/// <summary>
		/// 更新日時
		/// </summary>
		string updatedAt;
		/// <summary>
		/// 更新日時
		/// </summary>
		public string UpdatedAt
		{
			get { return this.updatedAt; }
			set { SetProperty(ref this.updatedAt, value); }
		}

		/// <summary>
		/// ポイント リスト
		/// </summary>
		List<MFBookmarkRoutePointModel> routePointList;
		/// <summary>
		/// ポイント リスト
		/// </summary>
		public List<MFBookmarkRoutePointModel> RoutePointList
		{
			// Filled by the constructor in the order the stored points are enumerated, and written
			// back in this same order by ConvertToDbRouteItem.
			get { return this.routePointList; }
			set { SetProperty(ref this.routePointList, value); }
		}

		/// <summary>
		/// チェックボタン 画像
		/// </summary>
		ImageSource checkButtonImage;
		/// <summary>
		/// チェックボタン 画像
		/// </summary>
		public ImageSource CheckButtonImage
		{
			get { return this.checkButtonImage; }
			set { SetProperty(ref this.checkButtonImage, value); }
		}

		/// <summary>
		/// 選択 フラグ
		/// </summary>
		bool isSelect;
		/// <summary>
		/// 選択 フラグ
		/// </summary>
		public bool IsSelect
		{
			get
			{
				return this.isSelect;
			}
			set
			{
				// The field is updated first, so the check below reads the new selection state.
				// The image then follows it: active when selected, passive otherwise.
				SetProperty(ref this.isSelect, value);
				if(this.isSelect)
				{
					this.CheckButtonImage = MFUtility.Image(MapFan.Resources.Images.CommonCheckActive);
				}
				else
				{
					this.CheckButtonImage = MFUtility.Image(MapFan.Resources.Images.CommonCheckPassive);
				}
			}
		}

		/// <summary>
		/// チェックボタンを表示するかどうか
		/// </summary>
		bool isVisibleCheckButton;
		/// <summary>
		/// チェックボタンを表示するかどうか
		/// </summary>
		public bool IsVisibleCheckButton
		{
			// While this is true, OnCellTapped returns without sending a message, so tapping the
			// cell does not start a route search.
			get { return this.isVisibleCheckButton; }
			set { SetProperty(ref this.isVisibleCheckButton, value); }
		}

		/// <summary>
		/// 経路探索条件アイコン 画像
		/// </summary>
		ImageSource wayIcon;
		/// <summary>
		/// 経路探索条件アイコン 画像
		/// </summary>
		public ImageSource WayIcon
		{
			// Chosen once in the constructor from Way. Setting Way later does not change this
			// icon.
			get { return this.wayIcon; }
			set { SetProperty(ref this.wayIcon, value); }
		}

		/// <summary>
		/// 出発地アイコン 画像
		/// </summary>
		ImageSource startIcon;
		/// <summary>
		/// 出発地アイコン 画像
		/// </summary>
		public ImageSource StartIcon
		{
			get { return this.startIcon; }
			set { SetProperty(ref this.startIcon, value); }
		}

		/// <summary>
		/// 出発地
		/// </summary>
		string startName;
		/// <summary>
		/// 出発地
		/// </summary>
		public string StartName
		{
			// Derived in the constructor from the point whose Order is 0. It is not saved by
			// ConvertToDbRouteItem and is not refreshed when RoutePointList changes.
			get { return this.startName; }
			set { SetProperty(ref this.startName, value); }
		}

		/// <summary>
		/// 到着地アイコン 画像
		/// </summary>
		ImageSource goalIcon;
		/// <summary>
		/// 到着地アイコン 画像
		/// </summary>
		public ImageSource GoalIcon
		{
			get { return this.goalIcon; }
			set { SetProperty(ref this.goalIcon, value); }
		}

		/// <summary>
		/// 到着地
		/// </summary>
		string goalName;
		/// <summary>
		/// 到着地
		/// </summary>
		public string GoalName
		{
			get { return this.goalName; }
			set { SetProperty(ref this.goalName, value); }
		}

		/// <summary>
		/// 編集ボタン 画像
		/// </summary>
		ImageSource editButtonImage;
		/// <summary>
		/// 編集ボタン 画像
		/// </summary>
		public ImageSource EditButtonImage
		{
			get { return this.editButtonImage; }
			set { SetProperty(ref this.editButtonImage, value); }
		}

		/// <summary>
		/// 編集ボタンを表示するかどうか
		/// </summary>
		bool isVisibleEditButton;
		/// <summary>
		/// 編集ボタンを表示するかどうか
		/// </summary>
		public bool IsVisibleEditButton
		{
			get { return this.isVisibleEditButton; }
			set { SetProperty(ref this.isVisibleEditButton, value); }
		}

		/// <summary>
		/// チェックボタンタップコマンド
		/// </summary>
		public ICommand CheckButtonTappedCommand { get; private set; }

		/// <summary>
		/// セルタップコマンド
		/// </summary>
		public ICommand CellTappedCommand { get; private set; }

		/// <summary>
		/// 編集ボタンタップコマンド
		/// </summary>
		public ICommand EditButtonTappedCommand { get; private set; }

		#endregion


		#region コンストラクタ

		/// <summary>
		/// プレゼンテーション層方にモデルデータを変換
		/// </summary>
		/// <param name="item">ブックマーク経路情報</param>
		public MFBookmarkRouteCellModel(MFBookmarkRouteItem item)
		{
			//// 経路画面表示情報変換

			//// データベースから取得したブックマーク情報の変換
			this.RouteId = item.Id;
			this.FolderId = item.FolderId;
			this.Title = item.Name;
			this.Memo = item.Memo;
			this.Way = item.Way;
			this.StartingDateTime = item.StartingDateTime;
			this.DepartureTime = item.DepartureTime;
			// A null stored value becomes -1 and any other value is kept. For example, Tollway
			// null gives -1, and Width 250 gives 250.
			this.Tollway = MFBookmarkModelCommon.ConvertFromNullable(item.Tollway, -1);
			this.Priority = MFBookmarkModelCommon.ConvertFromNullable(item.Priority, -1);
			this.Ferries = MFBookmarkModelCommon.ConvertFromNullable(item.Ferries, -1);
			this.CarType = MFBookmarkModelCommon.ConvertFromNullable(item.CarType, -1);
			this.VehiclueType = MFBookmarkModelCommon.ConvertFromNullable(item.VehicleType, -1);
			this.Width = MFBookmarkModelCommon.ConvertFromNullable(item.Width, -1);
			this.Height = MFBookmarkModelCommon.ConvertFromNullable(item.Height, -1);
			this.Weight = MFBookmarkModelCommon.ConvertFromNullable(item.Weight, -1);
			this.Danger = MFBookmarkModelCommon.ConvertFromNullable(item.Danger, -1);
			this.SmartIc = MFBookmarkModelCommon.ConvertFromNullable(item.SmartIc, -1);
			this.NormalSpeed = MFBookmarkModelCommon.ConvertFromNullable(item.NormalSpeed, -1);
			this.HighwaySpeed = MFBookmarkModelCommon.ConvertFromNullable(item.HighwaySpeed, -1);
			this.TollwaySpeed = MFBookmarkModelCommon.ConvertFromNullable(item.TollwaySpeed, -1);
			this.WalkSpeed = MFBookmarkModelCommon.ConvertFromNullable(item.WalkSpeed, -1);
			this.CreatedAt = item.CreatedAt;
			this.UpdatedAt = item.UpdatedAt;

			// The list is created before the loop, so a route with no points still gets an empty
			// list, and StartName and GoalName stay null.
			this.RoutePointList = new List<MFBookmarkRoutePointModel>();
			foreach(MFBookmarkRoutePoint routePoint in item.RoutePoints)
			{
				// Start and goal are found from each point's Order value, not from its position in
				// the enumeration. With orders 0, 1 and 2, the start is order 0, the goal is order
				// 2, and order 1 only goes into the list.
				if(0 == routePoint.Order)
				{
					this.StartName = routePoint.Name;
				}
				else if((item.RoutePoints.Count - 1) == routePoint.Order )
				{
					// Reached only when Order is not 0. With a single point, Count - 1 is also 0,
					// so that point becomes the start and GoalName is left null.
					this.GoalName = routePoint.Name;
				}

				// Every point is added, including middle points and points whose Order matches
				// neither end.
				this.RoutePointList.Add(new MFBookmarkRoutePointModel(routePoint));
			}

			//// ブックマーク経路画面 アイテム画像設定
			this.CheckButtonImage = MFUtility.Image(MapFan.Resources.Images.CommonCheckPassive);
			// Only the exact string "walk" selects the walking icon; any other Way value gets the
			// car icon.
			if(item.Way.Equals("walk"))
			{
				this.WayIcon = MFUtility.Image(MapFan.Resources.Images.BookmarkRouteWalk);
			}
			else
			{
				this.WayIcon = MFUtility.Image(MapFan.Resources.Images.BookmarkRouteCar);
			}
			this.StartIcon = MFUtility.Image(MapFan.Resources.Images.BookmarkRoutePointStart);
			this.GoalIcon = MFUtility.Image(MapFan.Resources.Images.BookmarkRoutePointGoal);
			this.EditButtonImage = MFUtility.Image(MapFan.Resources.Images.CommonEditGray);

			//// コマンド初期化
			this.CheckButtonTappedCommand = new Command(OnCheckButtonTapped);
			// These commands are bound to instance handlers, so each message that is sent carries
			// this cell.
			this.CellTappedCommand = new Command(OnCellTapped);
			this.EditButtonTappedCommand = new Command(OnEditButtonTapped);
		}

		#endregion


		/// <summary>
		/// ビジネスレイヤーのモデルに変換
		/// </summary>
		/// <returns>永続的データ層モデル</returns>
		public MFBookmarkRouteItem ConvertToDbRouteItem()
		{
			// Only the data fields are copied. StartName, GoalName, the images and the visibility
			// and selection flags exist only for display and are rebuilt by the constructor.
			MFBookmarkRouteItem modelItem = new MFBookmarkRouteItem();

			modelItem.Id = this.RouteId;
			modelItem.FolderId = this.FolderId;
			modelItem.Name = this.Title;
			modelItem.Memo = this.Memo;
			modelItem.Way= this.Way;
			modelItem.StartingDateTime = this.StartingDateTime;
			modelItem.DepartureTime = this.DepartureTime;

			// This is the reverse of the constructor's mapping: -1 becomes null and any other
			// value is stored as is. A value that really was -1 is therefore also saved as null.
			modelItem.Tollway = MFBookmarkModelCommon.ConvertToNullable(this.Tollway, -1);
			modelItem.Priority = MFBookmarkModelCommon.ConvertToNullable(this.Priority, -1);
			modelItem.Ferries = MFBookmarkModelCommon.ConvertToNullable(this.Ferries, -1);

			modelItem.CarType = MFBookmarkModelCommon.ConvertToNullable(this.CarType, -1);
			modelItem.VehicleType = MFBookmarkModelCommon.ConvertToNullable(this.VehiclueType, -1);

			modelItem.Width = MFBookmarkModelCommon.ConvertToNullable(this.Width, -1);
			modelItem.Height = MFBookmarkModelCommon.ConvertToNullable(this.Height, -1);
			modelItem.Weight = MFBookmarkModelCommon.ConvertToNullable(this.Weight, -1);

			modelItem.Danger = MFBookmarkModelCommon.ConvertToNullable(this.Danger, -1);
			modelItem.SmartIc = MFBookmarkModelCommon.ConvertToNullable(this.SmartIc, -1);

			modelItem.NormalSpeed = MFBookmarkModelCommon.ConvertToNullable(this.NormalSpeed, -1);
			modelItem.HighwaySpeed = MFBookmarkModelCommon.ConvertToNullable(this.HighwaySpeed, -1);
			modelItem.TollwaySpeed = MFBookmarkModelCommon.ConvertToNullable(this.TollwaySpeed, -1);
			modelItem.WalkSpeed = MFBookmarkModelCommon.ConvertToNullable(this.WalkSpeed, -1);

			modelItem.CreatedAt = this.CreatedAt;
			modelItem.UpdatedAt = this.UpdatedAt;

			// A new point collection is built each time, filled from the point models in list
			// order.
			modelItem.RoutePoints = new MFBookmarkRoutePointList();
			foreach(MFBookmarkRoutePointModel routePoint in this.RoutePointList)
			{
				MFBookmarkRoutePoint modelPoint = routePoint.ConvertToDbRoutePoint();
				modelItem.RoutePoints.Add(modelPoint);
			}

			return modelItem;
		}


		/// <summary>
		/// チェックボタン タップ時のメソッド
		/// </summary>
		/// <param name="sender">Sender.</param>
		void OnCheckButtonTapped(object sender)
		{
			//// チェックボタンを表示するかどうかのフラグ切り替え
			this.IsSelect = !this.IsSelect;

			// Only deselection sends a message, carrying this cell. Turning selection on only
			// changes the flag and the check image.
			if(!this.IsSelect)
			{
				//// 選択フラグが「OFF」の場合、全選択解除
				MessagingCenter.Send(new MFBookmarkListMessage(MFBookmarkListMessage.MFBookmarkListActionMessage.IsSelect, this
					), MFBookmarkListMessage.MFBookmarkListActionMessage.IsSelect.ToString());
			}
		}

		/// <summary>
		/// セル タップ時のメソッド
		/// </summary>
		/// <param name="sender">Sender.</param>
		void OnCellTapped(object sender)
		{
			// When check buttons are visible the list is in selection mode, so a cell tap does
			// nothing instead of navigating.
			if(this.IsVisibleCheckButton)
			{
				return;
			}

			//// メッセージ送信（ルート探索ページへ遷移する)
			MessagingCenter.Send(new MFBookmarkListMessage(MFBookmarkListMessage.MFBookmarkListActionMessage.RouteSearch, this
				), MFBookmarkListMessage.MFBookmarkListActionMessage.RouteSearch.ToString());
		}

		/// <summary>
		/// 編集ボタン タップ時のメソッド
		/// </summary>
		/// <param name="sender">Sender.</param>
		void OnEditButtonTapped(object sender)
		{
			//// 編集メッセージ送信（経路編集ページに遷移する)
			MessagingCenter.Send(new MFBookmarkListMessage(MFBookmarkListMessage.MFBookmarkListActionMessage.EditPage, this
				), MFBookmarkListMessage.MFBookmarkListActionMessage.EditPage.ToString());
		}
	}
}

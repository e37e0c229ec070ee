/*
 * Drives the spot information strip shown over the map and its four buttons: back, go here, stop
 * by and set route point. SetSpotInfoLabel stores the spot and picks a label model by spot type.
 * The bit-flag Status decides which action buttons respond: go here needs no route, stop by needs
 * a route, and set route point needs route-point setting mode. A shared tapped flag lets only one
 * action through until SetSpotInfoLabel or EnableActionButtonTap clears it. Accepted actions are
 * broadcast through MessagingCenter with the stored spot as the parameter.
 */
using System.Windows.Input;

using LibGoogleAnalytics;
using LibLog;

using MapFan.Base;
using MapFan.Models.SpotInfo;
using MapFan.Resources;
using MapFan.Utility;
using LanvaRex.Common.Message;
using Xamarin.Forms;

using System;

namespace MapFan.ViewModels.SpotInfo
{
	/// <summary>
	/// スポット情報(帯検索窓モード)ビューモデル
	/// </summary>
	internal class MFSpotInfoLabelViewModel : MFViewModelBase
	{
		/// <summary>
		/// 表示ステータス
		/// </summary>
		[Flags]
		internal enum MFSpotInfoLabelStatus
		{
			/// <summary>
			/// Values are powers of two so they can be combined. For example,
			/// Visible|Label|HasRoute is 1+2+16=19: go here is then refused and stop by is allowed.
			/// HiddenStatus is 0, so no flag is set.
			/// </summary>
			Visible = 1,		//表示状態
			Label = 2,			//スポット情報帯検索窓
			Middle = 4,			//スポット情報中ビュー
			FullScreen = 8,		//スポット情報全画面ビュー
			HasRoute = 16,		//ルート探索状態(ルート検索済み)
			RoutePointSetting = 32,	//経由地・立ち寄り地設定状態(ルート未検索)
		};
		/// <summary>
		/// 非表示ステータス
		/// </summary>
		public const MFSpotInfoLabelStatus HiddenStatus = 0;

		//**************************************************
		//	メンバ変数
		//**************************************************
		/// <summary>
		/// スポット情報帯モデル
		/// </summary>
		private MFSpotInfoLabelBaseModel spotInfoLabel;
		/// <summary>
		/// ステータス
		/// </summary>
		private MFSpotInfoLabelStatus status;
		/// <summary>
		/// スポット情報基底モデル
		/// </summary>
		/// <remarks>ボタンクリック時に使用するためのもの</remarks>
		private MFSpotInfoModel SpotInfoModel;
        /// <summary>
        /// ボタンタップ済みフラグ
        /// </summary>
        private bool isActionButtonTapped;

		//**************************************************
		//プロパティ
		//**************************************************
		/// <summary>
		/// スポット情報帯モデルの取得/設定
		/// </summary>
		public MFSpotInfoLabelBaseModel SpotInfoLabel
		{
			get { return spotInfoLabel; }
			set { SetProperty (ref spotInfoLabel, value);}
		}
		/// <summary>
		/// ステータスの取得/設定
		/// </summary>
		public MFSpotInfoLabelStatus Status
		{
			get { return status; }
			set { SetProperty (ref status, value);}
		}

		// コマンド
		/// <summary>
		/// 戻るボタンのコマンドハンドラ
		/// </summary>
		public ICommand BackImageTappedCommand { get; private set;}
		/// <summary>
		/// ここに行くボタンのコマンドハンドラ
		/// </summary>
		public ICommand GoHereImageTappedCommand { get; private set;}
		/// <summary>
		/// 立ち寄るボタンのコマンドハンドラ
		/// </summary>
		public ICommand StopByHereImageTappedCommand { get; private set;}
		/// <summary>
		/// 経由地を設定するボタンのコマンドハンドラ
		/// </summary>
		public ICommand SetRoutePointImageTappedCommand { get; private set;}

		// 画像
		/// <summary>
		/// 戻るボタンの画像
		/// </summary>
		public ImageSource BackImage 
		{
			// Each image getter calls MFUtility.Image on every read; no value is stored in a
			// field.
			get{ return MFUtility.Image (Images.CommonBackWhite);}
		}
		/// <summary>
		/// 詳細表示ボタンの画像
		/// </summary>
		public ImageSource ShowDetailImage 
		{
			get{ return MFUtility.Image (Images.CommonShowdetail);}
		}
		/// <summary>
		/// ここに行くボタンの画像
		/// </summary>
		public ImageSource GoHereImage 
		{
			get{ return MFUtility.Image (Images.SpotInfoGoHere);}
		}
		/// <summary>
		/// 立ち寄るボタンの画像
		/// </summary>
		public ImageSource StopByHereImage 
		{
			get{ return MFUtility.Image (Images.SpotInfoStopByHere);}
		}
		/// <summary>
		/// 経由地を設定するボタンの画像
		/// </summary>
		public ImageSource SetRoutePointImage 
		{
			get{ return MFUtility.Image (Images.SpotInfoSetRoutePoint);}
		}

		//**************************************************
		//メソッド
		//**************************************************
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public MFSpotInfoLabelViewModel ()
		{
			// Starts hidden, with an empty base label model, so bindings have a non-null
			// SpotInfoLabel before any spot is set.
			SpotInfoLabel = new MFSpotInfoLabelBaseModel ();
			Status = HiddenStatus;

			// ICommand初期化
			BackImageTappedCommand = new Command (TappedBackImage);
			GoHereImageTappedCommand = new Command (TappedGoHereImage);
			StopByHereImageTappedCommand = new Command (TappedStopByHereImage);
			SetRoutePointImageTappedCommand = new Command (TappedSetRoutePoint);

			// スポット位置情報初期化
			SpotInfoModel = null;
		}
		/// <summary>
		/// スポット情報帯の設定
		/// </summary>
		/// <param name="spotInfo">スポット基底情報</param>
		/// <returns>なし</returns>
		public void SetSpotInfoLabel (MFSpotInfoModel spotInfo)
		{
			// The spot is stored before the null check, so a null argument clears SpotInfoModel.
			// Later action messages would then carry a null Parameter.
			SpotInfoModel = spotInfo;
			if (spotInfo != null)
			{
				MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Info, String.Format ("spotInfo.Type={0}", spotInfo.Type.ToString ()));
				// Six ordinary spot types share the normal label model, while parking and gas
				// station get their own models. Every other type falls back to the base model.
				switch (spotInfo.Type)
				{
					case SpotType.Temp:
						/* FALLTHROUGH */
					case SpotType.Bookmark:
						/* FALLTHROUGH */
					case SpotType.Home:
						/* FALLTHROUGH */
					case SpotType.Work:
						/* FALLTHROUGH */
					case SpotType.GeneralHistory:
						/* FALLTHROUGH */
					case SpotType.GeneralSearchResult:
						SpotInfoLabel = new MFSpotInfoLabelNormalModel (spotInfo);
						break;
					case SpotType.Parking:
						SpotInfoLabel = new MFSpotInfoLabelParkingModel (spotInfo);
						break;
					case SpotType.GasStation:
						SpotInfoLabel = new MFSpotInfoLabelGasStationModel (spotInfo);
						break;
					// Unknown and default produce the same base model. The explicit case only
					// documents that Unknown is expected.
					case SpotType.Unknown:
						SpotInfoLabel = new MFSpotInfoLabelBaseModel (spotInfo);
						break;
					default:
						SpotInfoLabel = new MFSpotInfoLabelBaseModel (spotInfo);
						break;
				}
			}
			else
			{
				MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Info, "spotInfo is null");
				SpotInfoLabel = new MFSpotInfoLabelBaseModel ();
			}
            // Showing a new spot, or clearing it, re-arms the action buttons that the tapped flag
            // had locked.
            this.isActionButtonTapped = false;
		}

        /// <summary>
        /// ここへ行くボタンタップ処理
        /// </summary>
        public void GoHere()
        {
            // This public entry point runs the same status and tapped-flag checks as a button tap,
            // so calling it can silently do nothing.
            TappedGoHereImage();
        }

        /// <summary>
        /// 立ち寄るボタンタップ処理
        /// </summary>
        public void StopByHere()
        {
            TappedStopByHereImage();
        }

        /// <summary>
        /// スポット情報帯でのボタンタップ許可
        /// </summary>
        public void EnableActionButtonTap()
        {
            // Lets the caller re-arm the buttons without replacing the spot, for example after a
            // previously sent action has been handled.
            this.isActionButtonTapped = false;
        }

		/// <summary>
		/// 戻るボタンタップ処理
		/// </summary>
		private void TappedBackImage()
		{
			// The back button ignores the tapped flag and status, so it works even after an action
			// button has locked the others.
			MFLibLog.Instance.LogWrite (MFLibLog.LogLevel.Info, "Back");
			// 戻るボタンが押されたので、スポット情報を非表示にする
			MessagingCenter.Send (new MFPropertyChangedMessage (){ Message = MFPropertyChangedMessage.MFMessage.HiddenSpotInfo }, MFPropertyChangedMessage.MFMessage.HiddenSpotInfo.ToString ());
		}

		/// <summary>
		/// ここに行くボタンタップ処理
		/// </summary>
		private void TappedGoHereImage()
		{
			// HasFlag tests single bits. A status of 19 (Visible|Label|HasRoute) returns here, and
			// any status containing 32 returns at the next check.
			if (status.HasFlag (MFSpotInfoLabelStatus.HasRoute))
			{
				// ルート探索済みの場合はここに行くは選択できない
				return;
			}
			// 経由地・立ち寄る地設定設定中はここに行くは選択できない
			if (status.HasFlag(MFSpotInfoLabelStatus.RoutePointSetting))
			{
				return;
			}
            if (this.isActionButtonTapped)
            {
                return;
            }
            // The flag is set before the analytics call and the message, so a second tap arriving
            // while they run is dropped by the check above.
            this.isActionButtonTapped = true;
			// Googleアナリティクス記録(ここに行く)
			MFAnalytics.Instance.TrackingEvent (GoogleAnalytics.GACategorySpotInfo, GoogleAnalytics.GAActionGoHere, String.Empty);
			// The stored spot travels as Parameter. The string key is the enum name, which
			// subscribers must match.
			MessagingCenter.Send (new MFPropertyChangedMessage (){ Message = MFPropertyChangedMessage.MFMessage.GoHere, Parameter = this.SpotInfoModel }, MFPropertyChangedMessage.MFMessage.GoHere.ToString ());
		}

		/// <summary>
		/// 立ち寄るボタンタップ処理
		/// </summary>
		private void TappedStopByHereImage()
		{
			// This check is the inverse of go here: stop by is allowed only once a route exists,
			// and it is still blocked during route-point setting.
			if (!status.HasFlag (MFSpotInfoLabelStatus.HasRoute))
			{
				// ルート探索されていない場合は立ち寄ることはできない
				return;
			}
			// 経由地・立ち寄る地設定設定中は立ち寄るは選択できない
			if (status.HasFlag(MFSpotInfoLabelStatus.RoutePointSetting))
			{
				return;
			}
            if (this.isActionButtonTapped)
            {
                return;
            }
            this.isActionButtonTapped = true;
			// Googleアナリティクス記録(立ち寄る)
			MFAnalytics.Instance.TrackingEvent (GoogleAnalytics.GACategorySpotInfo, GoogleAnalytics.GAActionStopByHere, String.Empty);
			MessagingCenter.Send (new MFPropertyChangedMessage (){ Message = MFPropertyChangedMessage.MFMessage.StopByHere, Parameter = this.SpotInfoModel }, MFPropertyChangedMessage.MFMessage.StopByHere.ToString ());
        }

		/// <summary>
		/// 経由地を設定するボタンタップ処理
		/// </summary>
		private void TappedSetRoutePoint()
        {
            // Only the route-point setting bit matters here; HasRoute is not checked. Unlike the
            // other two actions, no analytics event is recorded.
            if (!status.HasFlag(MFSpotInfoLabelStatus.RoutePointSetting))
            {
                // 経由地・立ち寄る地設定状態でない場合は選択できない
                return;
            }
            if (this.isActionButtonTapped)
            {
                return;
            }
            this.isActionButtonTapped = true;
			// Sent with the same message type as the other actions; only the Message value and its
			// string key tell subscribers which action this is.
			MessagingCenter.Send (new MFPropertyChangedMessage (){ Message = MFPropertyChangedMessage.MFMessage.RoutePointSetting, Parameter = this.SpotInfoModel }, MFPropertyChangedMessage.MFMessage.RoutePointSetting.ToString ());
		}
	}
}

/*
 * Runs the shared action bar with bookmark, share and "other" icons, and the flag status decides
 * what each tap does. The parameterless constructor loads the three icon images and binds each
 * icon's command to a private handler. The status constructor chains to it and then sets Status.
 * Each handler reads the status field when the tap happens, so a status change takes effect on the
 * next tap. Handlers do not act directly: they publish a message through Xamarin.Forms
 * MessagingCenter, using the message enum's ToString() as the key, and subscribers elsewhere react
 * to it. The spot-mode bookmark and share taps also record an analytics event before sending.
 */
using System;
using System.Windows.Input;
using LibGoogleAnalytics;
using LibLog;
using MapFan.Base;
using LanvaRex.Common.Message;
using MapFan.Utility;
using Xamarin.Forms;
using MFMessage=LanvaRex.Common.Message;

namespace MapFan.ViewModels.Common
{
	/// <summary>
	/// 共通フッター部ビューモデル
	/// </summary>
	class MFCommonActionBarViewModel : MFViewModelBase
	{
		//-------------------------------------------------
		// Constants
		//-------------------------------------------------

		/// <summary>
		/// ステータス
		/// </summary> 
		[Flags]
		public enum ActionBarStatus
		{
			/// <summary>
			/// Route and Bookmark are separate bits so they can be combined, and the four constants
			/// below cover every combination: 0 for a spot, Bookmark alone, Route alone, and both
			/// bits together.
			/// </summary>
			Route    = 1 << 0,
			Bookmark = 1 << 1
		}

		/// <summary>スポット表示時の状態</summary>
		public const ActionBarStatus SpotStatus = 0;
		/// <summary>履歴/ブックマークスポット詳細表示時の状態</summary>
		public const ActionBarStatus BookmarkSpotStatus = ActionBarStatus.Bookmark;
		/// <summary>ルート表示時の状態</summary>
		public const ActionBarStatus RouteStatus = ActionBarStatus.Route;
		/// <summary>履歴/ブックマークルート詳細表示時の状態</summary>
		public const ActionBarStatus BookmarkRouteStatus = ActionBarStatus.Bookmark | ActionBarStatus.Route;

		//-------------------------------------------------
		// Variables
		//-------------------------------------------------
		/// <summary>ステータス</summary>
		private ActionBarStatus status;
		/// <summary>ブックマークアイコン</summary>
		private ImageSource bookmarkImage;
		/// <summary>共有アイコン</summary>
		private ImageSource shareImage;
		/// <summary>その他メニューアイコン</summary>
		private ImageSource otherImage;

		//-------------------------------------------------
		// Properties
		//-------------------------------------------------

		/// <summary>
		/// ステータス
		/// </summary> 		
		public ActionBarStatus Status
		{
			get { return status; }
			set { SetProperty(ref status, value); }
		}

		/// <summary>
		/// ブックマークアイコン
		/// </summary>
		public ImageSource BookmarkImage
		{
			get { return bookmarkImage; }
			set { SetProperty(ref bookmarkImage, value); }
		}
		/// <summary>
		/// ブックマーク画像をタップした時に呼ばれるイベント
		/// </summary>
		public ICommand BookmarkImageTappedCommand { get; private set; }

		/// <summary>
		/// 共有アイコン
		/// </summary>
		public ImageSource ShareImage
		{
			get { return shareImage; }
			set { SetProperty(ref shareImage, value); }
		}
		/// <summary>
		/// 共有アイコン画像をタップした時に呼ばれるイベント
		/// </summary>
		public ICommand ShareImageTappedCommand { get; private set; }

		/// <summary>
		/// その他メニューアイコン
		/// </summary>
		public ImageSource OtherImage
		{
			get { return otherImage; }
			set { SetProperty(ref otherImage, value); }
		}
		/// <summary>
		/// その他メニューアイコン画像をタップした時に呼ばれるイベント
		/// </summary>
		public ICommand OtherImageTappedCommand { get; private set; }


		//-------------------------------------------------
		// Constructor
		//-------------------------------------------------

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public MFCommonActionBarViewModel()
		{
			// 画像ソース
			BookmarkImage = MFUtility.Image(Resources.Images.SpotInfoActionBookmark);
			ShareImage = MFUtility.Image(Resources.Images.SpotInfoActionShare);
			OtherImage = MFUtility.Image(Resources.Images.SpotInfoActionOther);

			// ブックマーク画像タップ時イベント
			this.BookmarkImageTappedCommand = new Command(this.TappedBookmarkImage);
			// 共有アイコン画像タップ時イベント
			this.ShareImageTappedCommand = new Command(this.TappedShareImage);
			// その他メニューアイコン画像タップ時イベント
			this.OtherImageTappedCommand = new Command(this.TappedOtherImage);
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="status">ステータス</param>
		public MFCommonActionBarViewModel(ActionBarStatus status) : this()
		{
			// Runs after the parameterless constructor via this(), so the images and commands
			// already exist when the status is assigned.
			this.Status = status;
		}

		//-------------------------------------------------
		// Method
		//-------------------------------------------------

		/// <summary>
		/// ブックマークアイコンタップ時イベントハンドラ
		/// </summary>
		private void TappedBookmarkImage()
		{
			// ブックマークスポットを表示している時はタップを無効にする
			if (status.HasFlag(ActionBarStatus.Bookmark)) return;

			// ブックマークルート画面表示
			if (status.HasFlag(ActionBarStatus.Route))
			{
				// Only RouteStatus reaches this branch, because BookmarkRouteStatus also carries
				// the Bookmark bit and has already returned above. For example, Bookmark|Route
				// makes HasFlag(Bookmark) true and the tap is ignored.
				MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "Bookmark route");

				// 通知するメッセージを作る
				Xamarin.Forms.MessagingCenter.Send(
					// 通知メッセージ
					new MFPropertyChangedMessage()
					{
						Message = MFPropertyChangedMessage.MFMessage.BookmarkRoute,
					},
					// このURIを購読している所に通知する
					MFPropertyChangedMessage.MFMessage.BookmarkRoute.ToString()
				);
			}
			// ブックマークスポット画面表示
			else
			{
				// 案内とブックマークスポット登録
				MFAnalytics.Instance.TrackingEvent(
					Resources.GoogleAnalytics.GACategorySpotInfo,					// ActionBarはスポット情報のみの為
					Resources.GoogleAnalytics.GAActionRegisterBookmark,				// 案内とブックマークスポット登録
					string.Empty,
					0);

				// Reached only for SpotStatus (0). The analytics event is recorded before the
				// message is sent, and subscribers must listen on the BookmarkSpot name for this
				// to be received.
				MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "Bookmark spot");

				// 通知するメッセージを作る
				MessagingCenter.Send(
					// 通知メッセージ
					new MFPropertyChangedMessage()
					{
						Message = MFPropertyChangedMessage.MFMessage.BookmarkSpot,
					},
					// このURIを購読している所に通知する
					MFPropertyChangedMessage.MFMessage.BookmarkSpot.ToString()
				);
			}
		}
		/// <summary>
		/// 共有アイコンタップ時イベントハンドラ
		/// </summary>
		private void TappedShareImage()
		{
			// 共有ルート画面表示
			if (status.HasFlag(ActionBarStatus.Route))
			{
				// The Bookmark bit is not checked here, so both RouteStatus and
				// BookmarkRouteStatus share as a route, while SpotStatus and BookmarkSpotStatus
				// both fall to the spot branch.
				MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "Share route");

				// 通知するメッセージを作る
				Xamarin.Forms.MessagingCenter.Send(
					// 通知メッセージ
					new MFPropertyChangedMessage()
					{
						Message = MFPropertyChangedMessage.MFMessage.ShareRoute,
					},
					// このURIを購読している所に通知する
					MFPropertyChangedMessage.MFMessage.ShareRoute.ToString()
				);
			}
			// 共有スポット画面表示
			else
			{
				// 案内と共有
				MFAnalytics.Instance.TrackingEvent(
					Resources.GoogleAnalytics.GACategorySpotInfo,					// ActionBarはスポット情報のみの為
					Resources.GoogleAnalytics.GAActionShare,						// 案内と共有
					string.Empty,
					0);

				// Only the spot branch records analytics, sending an empty label and a value of 0;
				// the route branch sends its message without tracking.
				MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "Share spot");

				// 通知するメッセージを作る
				MessagingCenter.Send(
					// 通知メッセージ
					new MFPropertyChangedMessage()
					{
						Message = MFPropertyChangedMessage.MFMessage.ShareSpot,
					},
					// このURIを購読している所に通知する
					MFPropertyChangedMessage.MFMessage.ShareSpot.ToString()
				);
			}
		}
		/// <summary>
		/// その他メニューアイコンタップ時イベントハンドラ
		/// </summary>
		private void TappedOtherImage()
		{
			// The "other" dialog is for spots only: any status with the Route bit ignores the tap.
			// This handler sends an MFShowCommonViewMessage instead of a property-changed message,
			// keyed by the DialogOther name.
			if (status.HasFlag(ActionBarStatus.Route)) return;
			MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "Show other dialog");

			// 通知するメッセージを作る
			MessagingCenter.Send(
				// 通知メッセージ
				new MFShowCommonViewMessage()
				{
					Message = MFShowCommonViewMessage.MFMessage.DialogOther,
				},
				// このURIを購読している所に通知する
				MFShowCommonViewMessage.MFMessage.DialogOther.ToString()
			);
		}
	}
}

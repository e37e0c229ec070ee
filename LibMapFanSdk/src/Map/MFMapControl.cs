/*
 * Receives callbacks from the native map through four listener interfaces and raises each one
 * again as an internal .NET event with SDK-side argument types. Each callback follows one pattern:
 * read its event into a local, do nothing when no handler is attached, convert the native values
 * (locations, map style, error codes, geometries, VICS statuses) into SDK types, then invoke the
 * handler with this instance as sender. The private converters at the end turn any native code
 * they do not list into an Unknown member, so subscribers receive a defined enum value. The class
 * keeps no state of its own beyond the event subscriptions.
 */
using System;
using Java.Interop;
using Android.Content;
using Android.Util;
using JP.Garbevia.Mapfan.Smartdk.Android.Map;
using System.Collections.Generic;
using Android.Views;
using LibLanvaRexSdk.Map;

namespace LibMapFanSdk.Map
{
	/// <summary>
	/// Mapfanのマップコントロール内部実装クラス
	/// </summary>
	internal class MFMapControl : Java.Lang.Object
		, IOnMapListener, IOnGestureListener, IOnGeometryListener, IOnVicsListener
    {
		#region	Public Method
		/// <summary>
		/// マップの表示角度(北を0度とした時計回りの角度)が変動した際に
		/// 呼び出されるメソッド
		/// </summary>
		/// <param name="angle">表示角度(北を0度とした時計回りの角度)</param>
		public void OnChangedMapAngle (int angle)
		{
            // Copying the event into a local before the null check means a handler removed by
            // another thread between the check and the call cannot cause a null invocation; the
            // callbacks below repeat this pattern.
            var handle = MapAngleChanged;
            if (handle != null)
            {
                // The native int angle is stored as unsigned, so a bearing of 90 reaches
                // subscribers as 90.
                var args = new MFXMapViewAngleEventArgs
                {
                    Angle = (ulong)angle
                };
                handle(this, args);
            }
		}

		/// <summary>
		/// マップの中心座標が変動した際に
		/// 呼び出されるメソッド
		/// </summary>
		/// <param name="location">中心座標</param>
		public void OnChangedMapCenter (Location location)
		{
            var handle = CenterChanged;
            if (handle != null)
            {
                // The native Location is converted to the SDK location type only when someone is
                // listening, so the conversion costs nothing without subscribers.
                var args = new MFXMapViewLocationEventArgs
                {
                    Location = LibMapFanSdk.Common.MFXUtility.ConvertLocationFromNative(location)
                };
                handle(this, args);
            }
		}

		/// <summary>
		/// ズームスケールが変動した際に
		/// 呼び出されるメソッド
		/// </summary>
		/// <param name="scale">スケール(縮尺の半分)</param>
		public void OnChangedMapScaleLevel (double scale)
		{
            var handle = ScaleChanged;
            if (handle != null)
            {
                // The scale is passed through unchanged as a double; no rounding or range check
                // happens here.
                var args = new MFXMapViewScaleEventArgs
                {
                    Scale = scale
                };
                handle(this, args);
            }
		}

		/// <summary>
		/// マップ描画開始時に呼び出される.
		/// </summary>
		public void OnStartDrawMap ()
		{
            var handle = StartDraw;
            if (handle != null)
            {
                // Draw start and end carry no data, so a fresh empty EventArgs is created for each
                // call.
                handle(this, new System.EventArgs());
            }
		}

		/// <summary>
		/// マップ描画終了時に呼び出される.
		/// </summary>
		public void OnEndDrawMap()
		{
            var handle = EndDraw;
            if (handle != null)
            {
                handle(this, new System.EventArgs());
            }
		}

		/// <summary>
		/// エラー発生時に呼び出される.
		/// </summary>
		/// <param name="status">エラーコード</param>
		public void OnError (int status)
		{
            var handle = Error;
            if (handle != null)
            {
                // The raw integer status is mapped before raising, so subscribers never see native
                // codes, only MFXMapViewProcessingErrorCode members.
                var args = new MFXMapViewErrorEventArgs
                {
                    Status = ConvertErroCodeFromNative(status)
                };
                handle(this, args);
            }
		}

		/// <summary>
		/// 2Dマップと3Dマップの切り替わりを監視
		/// 2Dマップは0度、3Dマップは0以外の値がbearingに入ります
		/// </summary>
		/// <param name="cameraAngle">bearing 10進数</param>
		public void OnChangedCameraAngle (int cameraAngle)
		{
            var handle = CameraAngleChanged;
            if (handle != null)
            {
                // Camera angle reuses the same angle argument type as the map angle; per the doc
                // comment, 0 means a 2D view and any other value means 3D.
                var args = new MFXMapViewAngleEventArgs
                {
                    Angle = (ulong)cameraAngle
                };
                handle(this, args);
            }
		}

		/// <summary>
		/// 地図の表示種目の切り替わりを監視
		/// </summary>
		/// <param name="mapStyle">MapStyle</param>
		public void OnChangedMapStyle (MapFragment.MapStyle mapStyle)
		{
            var handle = StyleChanged;
            if (handle != null)
            {
                // The style conversion lives on MFXMapView, so native-to-SDK style mapping is
                // shared with that class.
                var args = new MFXMapViewStyleEventArgs
                {
                    Style = MFXMapView.ConvertMapStyleFromNative(mapStyle)
                };
                handle(this, args);
            }
		}

		/// <summary>
		/// オンライン地図への切り替わりを監視
		/// </summary>
		/// <param name="online">オンラインかどうか(オンライン:true オフライン:false)</param>
		public void OnChangedOnlineMap (bool online)
		{
            var handle = OnlineModeChanged;
            if (handle != null)
            {
                // The bool passes through unchanged: true for online, false for offline.
                var args = new MFXMapViewOnlineEventArgs
                {
                    Mode = online
                };
                handle(this, args);
            }
		}

		/// <summary>
		/// コンパスのタップ操作(北ボタン)を監視
		/// </summary>
		public void OnTapCompass ()
		{
            var handle = CompassTapped;
            if (handle != null)
            {
                handle(this, new System.EventArgs());
            }
		}

		/// <summary>
		/// 起動完了を監視(ライフサイクルイベント)
		/// </summary>
		public void OnActivateView ()
		{
            // Named FinishLoading on the SDK side, but raised from the native view-activation
            // lifecycle callback.
            var handle = FinishLoading;
            if (handle != null)
            {
                handle(this, new System.EventArgs());
            }
		}
		/// <summary>
		/// 単一タップを監視
		/// </summary>
		/// <param name="location">location</param>
		public void OnSingleTapConfirmed (Location location)
		{
            var handle = Tapped;
            if (handle != null)
            {
                var args = new MFXMapViewTapEventArgs
                {
                    Location = LibMapFanSdk.Common.MFXUtility.ConvertLocationFromNative(location)
                };
                handle(this, args);
            }
		}

		/// <summary>
		/// ダブルタップを監視
		/// </summary>
		/// <param name="location">location</param>
		public void OnDoubleTap (Location location)
		{
            var handle = DoubleTapped;
            if (handle != null)
            {
                var args = new MFXMapViewTapEventArgs
                {
                    Location = LibMapFanSdk.Common.MFXUtility.ConvertLocationFromNative(location)
                };
                handle(this, args);
            }
		}

		/// <summary>
		/// 地図の長押しを監視
		/// </summary>
		/// <param name="location">location</param>
		public void OnLongPress (Location location)
		{
            var handle = LongPressed;
            if (handle != null)
            {
                var args = new MFXMapViewTapEventArgs
                {
                    Location = LibMapFanSdk.Common.MFXUtility.ConvertLocationFromNative(location)
                };
                handle(this, args);
            }
		}
		/// <summary>
		/// 地図のドラッグ開始を監視
		/// </summary>
		/// <param name="location">location</param>
		public void OnDragStart (Location location)
		{
            // All three drag phases reuse the tap argument type, so subscribers read the touched
            // location the same way as for taps.
            var handle = BeganDraggingMap;
            if (handle != null)
            {
                var args = new MFXMapViewTapEventArgs
                {
                    Location = LibMapFanSdk.Common.MFXUtility.ConvertLocationFromNative(location)
                };
                handle(this, args);
            }
		}
		/// <summary>
		/// 地図のドラッグ中を監視
		/// </summary>
		/// <param name="location">location</param>
		public void OnDragMove (Location location)
		{
            var handle = DraggingMap;
            if (handle != null)
            {
                var args = new MFXMapViewTapEventArgs
                {
                    Location = LibMapFanSdk.Common.MFXUtility.ConvertLocationFromNative(location)
                };
                handle(this, args);
            }
		}
		/// <summary>
		/// 地図のドラッグ終了を監視
		/// </summary>
		/// <param name="location">location</param>
		public void OnDragEnd (Location location)
		{
            var handle = EndDraggingMap;
            if (handle != null)
            {
                var args = new MFXMapViewTapEventArgs
                {
                    Location = LibMapFanSdk.Common.MFXUtility.ConvertLocationFromNative(location)
                };
                handle(this, args);
            }
		}
		/// <summary>
		/// 2本指回転の開始を監視
		/// </summary>
		public void OnRotateStart ()
		{
            var handle = RotateStart;
            if (handle != null)
            {
                handle(this, new System.EventArgs());
            }
		}

		/// <summary>
		/// Geometryの選択を監視
		/// </summary>
		/// <param name="geometries">Geometries</param>
		public void OnSelectedGeometry (IList<Geometry> geometries)
		{
            var handle = SelectedGeometry;
            if (handle != null)
            {
                // Geometry変換
                var tmpGeometries = new List<MFXGeometry>();
                // Each native geometry is converted one at a time, keeping the input order.
                foreach (var natGeometry in geometries)
                {
                    // A null result is skipped rather than added, so the list handed out can be
                    // shorter than the native one, or empty if nothing converts.
                    var geometry = (MFXGeometry)MFXGeometryUtility.ConvertGeometryFromNative(natGeometry);
                    if (geometry != null)
                    {
                        tmpGeometries.Add(geometry);
                    }
                }

                // The event is raised even when the converted list is empty, so subscribers must
                // handle a selection with no geometries.
                var args = new MFXMapViewGeometriesEventArgs()
                {
                    Geometries = tmpGeometries
                };
                handle(this, args);
            }
		}

		/// <summary>
		/// マップタップ時にPopupが表示されたとき
		/// ポップアップ外のマップがタッチされたタイミングで呼び出す
		/// </summary>
		/// <param name="motionEvent">MotionEvent</param>
		public void OnPopUpTouchEvent (MotionEvent motionEvent)
		{
			// このSDKの仕様では使用しない
		}

		/// <summary>
		/// マップタップ時にPopupが表示されたとき
		/// Popup表示している場合完了を画像ボタンをタップする以外のマップが
		/// タッチされたタイミングで呼び出す
		/// </summary>
		/// <param name="motionEvent">MotionEvent</param>
		/// <param name="geometry">Popupが表示されているgeometry</param>
		public void OnPopUpTouchEvent (MotionEvent motionEvent, Geometry geometry)
		{
			// このSDKの仕様では使用しない
		}
		/// <summary>
		/// VICS情報の更新完了通知
		/// </summary>
		/// <param name="status">更新状態</param>
		/// <param name="time">Vics情報の更新日時</param>
		public void OnCompleteVicsUpdate (OnVicsListenerVicsUpdateStatus status, string time)
		{
			// The null-conditional Invoke reads the delegate once, giving the same protection as
			// the local copy used above; the time string is forwarded unparsed.
			VicsUpdated?.Invoke(this, new MFXVicsUpdateEventArgs
            {
			    Status = ConvertVicsUpdateStatusFromNative(status), // 更新状態を渡す
			    Time = time                                         // タイム情報更新
			 });
		}
		/// <summary>
		/// VICS情報の更新失敗通知
		/// </summary>
		/// <param name="status">失敗の状態</param>
		public void OnFailedVicsUpdate (OnVicsListenerVicsUpdateErrorStatus status)
		{
            // Only the failure status is forwarded; no time accompanies a failed update.
            VicsUpdateError?.Invoke(this, new MFXVicsUpdateErrorEventArgs
            {
                Status = ConvertVicsUpdateErrorStatusFromNative(status)
            });
		}
		#endregion

		#region Private Method
		/// <summary>
		/// ネイティブエラーコードをSDKコードに変換
		/// </summary>
		/// <returns>SDKのエラーコード</returns>
		/// <param name="errorCode">ネイティブエラーコード</param>
		private MFXMapViewProcessingErrorCode ConvertErroCodeFromNative(int errorCode)
		{
			// Native codes are negative integers grouped by source: engine and SDK setup, online
			// access, and offline database.
			switch (errorCode) {
			// For example, a native -400 returns Connection, while an unlisted value such as -1 or
			// 0 falls through to default.
			case -100: // 初期化エンジン エラー
				return MFXMapViewProcessingErrorCode.InitEngine;
			case -10: // SDK認証固有コード SDK 認証エラー
				return MFXMapViewProcessingErrorCode.SdkAuthentication;
			case -600: // SDK用開発者リソース取得
				return MFXMapViewProcessingErrorCode.SDKResource;
			case -700: // SDK用デザインリソース取得
				return MFXMapViewProcessingErrorCode.DesignResource;
			case -300: // [オンライン] 認証エラー
				return MFXMapViewProcessingErrorCode.Authentication;
			case -400: // [オンライン] 通信失敗
				return MFXMapViewProcessingErrorCode.Connection;
			case -500: // [オンライン] サーバーエラー
				return MFXMapViewProcessingErrorCode.Server;
			case -200: // [オフライン] DB接続失敗
				return MFXMapViewProcessingErrorCode.DbConnection;
			// Every code not listed above, including future native codes, becomes Unknown instead
			// of throwing.
			default: // 予期しないエラー
				return MFXMapViewProcessingErrorCode.Unknown;
			}
		}

		/// <summary>
		/// ネイティブのVics更新状態コードをSDKのコードに変換
		/// </summary>
		/// <returns>SDKのVics更新状態</returns>
		/// <param name="status">ネイティブのVics更新状態コード</param>
		private MFXVicsUpdateStatus ConvertVicsUpdateStatusFromNative(OnVicsListenerVicsUpdateStatus status)
		{
			// 成功
			if (status == OnVicsListenerVicsUpdateStatus.Success) {
				return MFXVicsUpdateStatus.Success;
			}
			// 更新状態変化なし
			if(status == OnVicsListenerVicsUpdateStatus.NoUpdate) {
				return MFXVicsUpdateStatus.NoUpdate;
			}
			// 対象外の縮尺における更新失敗
			if(status == OnVicsListenerVicsUpdateStatus.ScaleOutRange) {
				return MFXVicsUpdateStatus.NoTargetScale;
			}
			// Any status other than the three checked above is reported as Unknown.
			return MFXVicsUpdateStatus.Unknown;
		}

		/// <summary>
		/// ネイティブのVics更新失敗の状態コードをSDKのコードに変換
		/// </summary>
		/// <returns>SDKのVics更新失敗理由</returns>
		/// <param name="status">ネイティブのVics更新失敗理由</param>
		private MFXVicsUpdateErrorStatus ConvertVicsUpdateErrorStatusFromNative(OnVicsListenerVicsUpdateErrorStatus status)
		{
			// 認証による失敗
			if (status == OnVicsListenerVicsUpdateErrorStatus.ErrorAuthentication) {
				return MFXVicsUpdateErrorStatus.Authentication;
			}
			// サーバーからの情報取得的な失敗
			if (status == OnVicsListenerVicsUpdateErrorStatus.ErrorServer) {
				return MFXVicsUpdateErrorStatus.Server;
			}
			// ネットワーク未接続的な失敗
			if(status == OnVicsListenerVicsUpdateErrorStatus.ErrorNetwork) {
				return MFXVicsUpdateErrorStatus.Network;
			}
			// As with the update status, any other failure status collapses to Unknown.
			return MFXVicsUpdateErrorStatus.Unknown;
		}
		#endregion

		#region Event
		/// <summary>
		/// Each event below is raised by exactly one of the callbacks above; with no subscribers
		/// the matching callback does no conversion work.
		/// </summary>
		internal event MFXMapViewLocationEventHandler CenterChanged;
		internal event MFXMapViewAngleEventHandler MapAngleChanged;
		internal event MFXMapViewScaleEventHandler ScaleChanged;
		/// <summary>
		/// StartDraw and EndDraw share one handler type and always receive empty EventArgs.
		/// </summary>
		internal event MFXMapViewDrawEventHandler StartDraw;
		internal event MFXMapViewDrawEventHandler EndDraw;
		internal event MFXMapViewErrorEventHandler Error;
		internal event MFXMapViewAngleEventHandler CameraAngleChanged;
		internal event MFXMapViewStyleEventHandler StyleChanged;
        internal event MFXMapViewOnlineEventHandler OnlineModeChanged;
		internal event MFXMapViewEventHandler CompassTapped;
		internal event MFXMapViewEventHandler FinishLoading;
		/// <summary>
		/// The tap, double-tap, long-press and three drag events share MFXMapViewTapEventHandler,
		/// so one handler method can be attached to several of them.
		/// </summary>
		internal event MFXMapViewTapEventHandler Tapped;
        internal event MFXMapViewTapEventHandler DoubleTapped;
        internal event MFXMapViewTapEventHandler LongPressed; 
        internal event MFXMapViewTapEventHandler BeganDraggingMap;
        internal event MFXMapViewTapEventHandler DraggingMap;
        internal event MFXMapViewTapEventHandler EndDraggingMap;
		internal event MFXMapViewEventHandler RotateStart;
		/// <summary>
		/// Receives the filtered list built in OnSelectedGeometry, not the native list.
		/// </summary>
		internal event MFXMapViewGeometryEventHandler SelectedGeometry;
		/// <summary>
		/// The two VICS events split the outcome: VicsUpdated fires for success, no change or
		/// out-of-range scale, and VicsUpdateError fires for authentication, server or network
		/// failures.
		/// </summary>
		internal event MFXVicsUpdateEventHandler VicsUpdated;
        internal event MFXVicsUpdateErrorEventHandler VicsUpdateError;
		#endregion
    }
}

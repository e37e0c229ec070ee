/*
 * Handles the map view's events (rotation, tap, long press, compass, geometry selection, center,
 * scale, style and online mode) and the on-map buttons, turning them into calls on the shared map
 * control singletons and into changes to the Status flag set. A tap records tapLocation and asks
 * the map view to select geometry near it. The later geometry-selected event consumes tapLocation,
 * picks the nearest spot, and either shows it, after an optional detail search sent through
 * MessagingCenter, or hides spot info. The angle, center and scale handlers store values only once
 * isFinishMapViewFinishLoading is set, and the layout helpers derive compass, scalebar and list
 * offsets from the Portrait, SpotInfo and guidance flags. The trace button moves through four
 * TraceStatus states, guarded by a reentrancy flag that is held for one second.
 */
using System;
using System.Collections.Generic;
using LibBizBookmark;
using MapFan.Base;
using Xamarin.Forms;
using MapFan.Resources;
using System.Windows.Input;
using System.Threading.Tasks;
using LibMapFanSdk.Map;
using LibMapFanSdk.Common;

using LanvaRex.Common.Message;

using MapFan.Models.RouteGuide;
using MapFan.Models.Map;
using MapFan.Models.Bookmark;
using MapFan.Models.LocationControl;
using MapFan.Models.History;
using MapFan.Models.SpotInfo;
using MapFan.ViewModels.RouteSearch;
using MapFan.ViewModels.SpotInfo;
using MapFan.ViewModels.RouteGuide;
using MapFan.Views.SpotInfo;
using MapFan.Views;
using LanvaRex.Common.Message.Parameter;
using MapFan.Utility;
using LanvaRex.Models.Map;


namespace MapFan.ViewModels.Map {
	/// <summary>
	/// Mapビュー画面
	/// </summary>
	internal partial class MFMapViewModel : MFViewModelBase, IDisposable {

		#region イベントハンドラ
        /* マップイベント */

        /// <summary>
        /// MapViewアングル変更イベント
        /// </summary>
        /// <param name="sender">送信元。</param>
        /// <param name="args">イベントパラメータ</param>
        private void MapViewMapAngleChanged(object sender, MFXMapViewAngleEventArgs args) {

            // 地図最終値を保持
            if (isFinishMapViewFinishLoading) {
                // The angle is truncated to an int before storing, and nothing is stored until
                // loading has finished, so events fired during the initial load do not overwrite
                // the saved value.
                MFMapLatestValueDataModel.Instance.Angle = (int)args.Angle;

                // The test uses the raw angle, not the stored int: an angle of 0.4 keeps the
                // compass visible even though 0 is stored. Only an exact 0 hides it.
                if (args.Angle == 0) {
                    MFMapControlModel.Instance.SetCompassVisible(false);
                } else {
					MFMapControlModel.Instance.SetCompassVisible(true);
                }
            }
        }

        /// <summary>
        /// マップタップイベントハンドラ
        /// </summary>
        /// <param name="sender">送信元。</param>
        /// <param name="args">イベントパラメータ</param>
        private void MapViewTapped(object sender, MFXMapViewTapEventArgs args) {
			// Every tap first broadcasts FadeToButtonOnMap with false, before the guard below, so
			// the buttons react even when the tap is otherwise ignored.
			MessagingCenter.Send<MFPropertyChangedMessage>(new MFPropertyChangedMessage()
				{
					Message = MFPropertyChangedMessage.MFMessage.FadeToButtonOnMap,
					Parameter = false
				},
				MFPropertyChangedMessage.MFMessage.FadeToButtonOnMap.ToString());
			
			// Taps are ignored while the route search result is shown or after the destination is
			// reached; the fade message has already been sent.
			if (MFRouteSearchResultViewModel.Instance.IsRouteSearchResultVisible ||
                Status.HasFlag(MFMapStatus.RouteGuideReachDest)) {
                return;
            }

            // 最後にタップした位置を記録
            tapLocation = args.Location;

            //  指定したスクリーン位置に存在するジオメトリを取得する、リミットは10個とする
            double radius;
            // Point-setting mode uses its own radius resource. Both radii pass through
            // Convert.ToInt32 before the dip-to-pixel conversion, so a fractional dip value is
            // rounded first.
            if (Status.HasFlag(MFMapStatus.RouteSearchPointSettings)) {
				radius = MFUtility.ConvertDipToPx(Convert.ToInt32(Resources.Dimensions.MapSelectGeometryPointSetRangeRadius));
            } else {
				radius = MFUtility.ConvertDipToPx(Convert.ToInt32(Resources.Dimensions.MapSelectGeometryRangeRadius));
            }

            // When the selection call returns false, tapLocation is cleared so a later selection
            // event is ignored, and any visible spot info is hidden.
            if (!mapView.SelectGeometryScreen(radius, tapLocation, false)) {
                tapLocation = null;
                HiddenSpotInfo();
            }
        }

        /// <summary>
        /// マップロングイベントハンドラ
        /// </summary>
        /// <param name="sender">送信元。</param>
        /// <param name="args">イベントパラメータ</param>
        private void MapViewLongPressed(object sender, MFXMapViewTapEventArgs args) {

            // This is the same guard as for a tap, but no fade message is sent. Otherwise a
            // temporary spot is drawn where the press happened.
            if (MFRouteSearchResultViewModel.Instance.IsRouteSearchResultVisible ||
                Status.HasFlag(MFMapStatus.RouteGuideReachDest)) {
                return;
            }

            // 一時スポットを描画
            DrawTempSpot(args.Location);
        }

        /* Compassイベント */

        /// <summary>
        /// 方位マークタップイベントハンドラ
        /// </summary>
        /// <param name="sender">送信元。</param>
        /// <param name="args">イベントパラメータ</param>
		private void MapViewCompassTapped(object sender, EventArgs args) {

			// Only heading-up tracing reacts: it drops to north-up tracing by turning off
			// front-wide and bird view. Every other trace state ignores the compass tap.
			if (TraceStatus == MFTraceStatus.TraceOnHeadingUpOn) {
				TraceStatus = MFTraceStatus.TraceOnHeadingUpOff;
				MFMapControlModel.Instance.SetFrontWide(false, false);
				MFMapControlModel.Instance.SetBirdView(false);
			}
        }

        /// <summary>
        /// 地図: ジオメトリ選択イベント
        /// </summary>
        /// <param name="sender">送信元。</param>
        /// <param name="args">イベントパラメータ</param>
        private void MapViewSelectedGeometry(object sender, MFXMapViewGeometriesEventArgs args) {

            // A selection that did not follow a tap handled by MapViewTapped (tapLocation is null)
            // is ignored.
            if (tapLocation == null) {
                return;
            }


            // タップ位置から見て最も近い候補のスポットを取得
            KeyValuePair<string, MFSpotInfoModel>? spotInfoKeyPair = MFGeometryModel.Instance.GetNearSpotInfo(args.Geometries, tapLocation, true);
            // spotInfo is null when no nearest pair is found or when the pair's value is null.
            MFSpotInfoModel spotInfo = spotInfoKeyPair?.Value;

            // The location is cleared before the spot is shown, so a second selection event for
            // the same tap does nothing.
            tapLocation = null;

            // Nothing changes when the tap resolves to the spot already shown. object.Equals also
            // treats two nulls as equal, so a tap on empty map with no spot shown has no effect.
            if (!object.Equals(spotInfo, currentSpotInfo)) {
                if (spotInfo != null) {
                    // A non-null spotInfo means the nullable pair has a value, so .Value does not
                    // throw here.
                    VisibleDetailSearchSpotInfo(spotInfoKeyPair.Value);
                } else {
                    // スポット情報がない場合は、スポット情報画面を非表示にする
                    HiddenSpotInfo();
                }
            }
        }

        /* マップイベント */

        /// <summary>
        /// 地図: 中心位置変更イベントハンドラ
        /// </summary>
        /// <param name="sender">送信元。</param>
        /// <param name="args">イベントパラメータ</param>
        private void MapViewCenterChanged(object sender, MFXMapViewLocationEventArgs args) {

            // 地図最終値を保持
            if (isFinishMapViewFinishLoading) {
                // After loading, each center change stores the new location and then lets the
                // route guide indicating line be redrawn if needed.
                MFMapLatestValueDataModel.Instance.CurrentLocation = args.Location;
                DrawRouteGuideIndicatingLineIfNeeded();
            }
        }

        /// <summary>
        /// 地図: スケール変更イベントハンドラ
        /// </summary>
        /// <param name="sender">送信元。</param>
        /// <param name="args">イベントパラメータ</param>
        private void MapViewScaleChanged(object sender, MFXMapViewScaleEventArgs args) {

            // 地図最終値を保持
            if (isFinishMapViewFinishLoading) {
                // Scale is stored as-is, and only after loading has finished, like the angle and
                // the center.
                MFMapLatestValueDataModel.Instance.Scale = args.Scale;
            }
        }

        /// <summary>
        /// MapViewスタイル変更イベント
        /// </summary>
        /// <param name="sender">送信元。</param>
        /// <param name="args">イベントパラメータ</param>
        private void MapViewStyleChanged(object sender, MFXMapViewStyleEventArgs args) {

            // 地図キャッシュ有効化、キャッシュクリア、地図表示開始後の場合、原図再描画して終了
            if (mapView != null) {
                // A style change re-enables the online cache. The map is redrawn only when
                // ClearOnlineCache reports true.
                SetEnabledOnlineCache(true);
                if (MFMapControlModel.Instance.ClearOnlineCache()) {
                    mapView.Refresh(true);
                }
            }
        }
        #endregion

        #region プライベートメソッド

        /// <summary>
        /// オンライン状態変更イベント
        /// </summary>
        /// <param name="sender">送信元。</param>
        /// <param name="args">イベントパラメータ</param>
        private void OnlineModeChanged(object sender, MFXMapViewOnlineEventArgs args) {
            // Xamarin.iOSのMapViewの変更イベントが発生するため解除
            mapView.OnlineModeChanged -= OnlineModeChanged;

            // 描画タイプ表示切替えボタンEnable変更
            MessagingCenter.Send<MFPropertyChangedMessage>(new MFPropertyChangedMessage()
                {
                    Message = MFPropertyChangedMessage.MFMessage.OnChangedChangeOnlineStatus,
                },
                MFPropertyChangedMessage.MFMessage.OnChangedChangeOnlineStatus.ToString());

            // インジケータ非表示
            ShowIndicator = false;

            // 地図描画キャッシュクリアして、描画しなおし
            if (mapView != null) {
                // The handler has already detached itself above, so a later online change reaches
                // it only if it is attached again. The order is: clear the cache, reinitialize the
                // map with false, then refresh to draw again.
                MFMapControlModel.Instance.ClearOnlineCache();
                InitializeMap(false);
                mapView.Refresh(true);
            }
            MessagingCenter.Send<MFPropertyChangedMessage>(new MFPropertyChangedMessage()
                {
                    Message = MFPropertyChangedMessage.MFMessage.FadeToButtonOnMap,
                    Parameter = false
                },
                MFPropertyChangedMessage.MFMessage.FadeToButtonOnMap.ToString());
			// Screen tracking is sent even when mapView is null and the redraw was skipped.
			SendScreenTracking();
		}

		

		/// <summary>
		/// 表示切り替えボタンタップ
		/// </summary>
		private void TappedChangeViewImage() {
			MessagingCenter.Send<MFPropertyChangedMessage>(new MFPropertyChangedMessage()
				{
					Message = MFPropertyChangedMessage.MFMessage.FadeToButtonOnMap,
					Parameter = false
				},
				MFPropertyChangedMessage.MFMessage.FadeToButtonOnMap.ToString());
			// The new bird view state is the inverse of the state read from the control model at
			// tap time.
			bool isBirdView = MFMapControlModel.Instance.IsBirdView();
            MFMapControlModel.Instance.SetBirdView(!isBirdView);
        }

        /// <summary>
        /// Traceボタンタップ
        /// </summary>
		private async void TappedTraceButton() {
			// The fade message goes out even when the reentrancy guard below drops the tap.
			MessagingCenter.Send<MFPropertyChangedMessage>(new MFPropertyChangedMessage()
				{
					Message = MFPropertyChangedMessage.MFMessage.FadeToButtonOnMap,
					Parameter = false
				},
				MFPropertyChangedMessage.MFMessage.FadeToButtonOnMap.ToString());
			// The flag blocks taps while an earlier one is still awaiting the location check or
			// the one-second delay. Because the method is async void, the caller does not wait for
			// it.
			if (isTraceButtonTapped) {
				return;
			}

			isTraceButtonTapped = true;

			// The off states turn tracing on and restore the heading mode remembered in their
			// name; the on states toggle heading-up. For example, TraceOffPreviousHeadingUpOn
			// becomes TraceOnHeadingUpOn with bird view, and the next tap gives
			// TraceOnHeadingUpOff.
			switch (TraceStatus) {
			case MFTraceStatus.TraceOffPreviousHeadingUpOff: {
					bool isEnable = await MFLocationControlModel.Instance.CheckLocationSettingEnable();
					if (isEnable) {
						// Location events are attached before the map is centered on the model's
						// current latitude and longitude. Double-tap scroll and the center mark
						// are turned off while tracing. Spot info is hidden only during route
						// guidance.
						AttachLocationEvent();
						TraceStatus = MFTraceStatus.TraceOnHeadingUpOff;
						MFMapControlModel.Instance.SetDoubleTapScrollGestures(false);
						MFMapControlModel.Instance.SetBirdView(false);
						MFMapControlModel.Instance.SetCenterMarkVisible(false);
						MFMapControlModel.Instance.SetCenterLocation(new MFXLocation(MFLocationControlModel.Instance.CurrentLatitude, MFLocationControlModel.Instance.CurrentLongitude));
						HiddenSpotInfoIfGuiding();
					}
					// When location settings are disabled the state stays off, but the flag is
					// still released only after the delay.
					break;
				}
			case MFTraceStatus.TraceOffPreviousHeadingUpOn: {
					bool isEnable = await MFLocationControlModel.Instance.CheckLocationSettingEnable();
					if (isEnable) {
						AttachLocationEvent();
						TraceStatus = MFTraceStatus.TraceOnHeadingUpOn;
						MFMapControlModel.Instance.SetDoubleTapScrollGestures(false);
						MFMapControlModel.Instance.SetFrontWide(true, true);
						MFMapControlModel.Instance.SetBirdView(true);
						MFMapControlModel.Instance.SetCenterMarkVisible(false);
						MFMapControlModel.Instance.SetCenterLocation(new MFXLocation(MFLocationControlModel.Instance.CurrentLatitude, MFLocationControlModel.Instance.CurrentLongitude));
						HiddenSpotInfoIfGuiding();
					}
					break;
				}
			case MFTraceStatus.TraceOnHeadingUpOff:
				TraceStatus = MFTraceStatus.TraceOnHeadingUpOn;
				MFMapControlModel.Instance.SetFrontWide(true, true);
				MFMapControlModel.Instance.SetBirdView(true);
				break;
			case MFTraceStatus.TraceOnHeadingUpOn:
				TraceStatus = MFTraceStatus.TraceOnHeadingUpOff;
				// Unlike the compass tap, which passes false, this passes true as the second
				// argument to SetFrontWide.
				MFMapControlModel.Instance.SetFrontWide(false, true);
				MFMapControlModel.Instance.SetBirdView(false);
				break;
			}

			// The flag stays set for one second after the state change, so repeated taps within
			// that window are dropped.
			await Task.Delay(1000);
			

			isTraceButtonTapped = false;
		}

        /// <summary>
        /// 現在地またはポイントマークボタンタップ
        /// </summary>
        private void TappedMakePinImage() {
			MessagingCenter.Send<MFPropertyChangedMessage>(new MFPropertyChangedMessage()
				{
					Message = MFPropertyChangedMessage.MFMessage.FadeToButtonOnMap,
					Parameter = false
				},
				MFPropertyChangedMessage.MFMessage.FadeToButtonOnMap.ToString());
			// This is the same guard as for map taps, checked after the fade message.
			if (MFRouteSearchResultViewModel.Instance.IsRouteSearchResultVisible ||
				Status.HasFlag(MFMapStatus.RouteGuideReachDest)) {
				return;
			}
		
			// The flag is set and cleared within one synchronous call, so it only blocks reentry
			// while DrawTempSpot runs.
			if(isMakePinImageTapped) {
				return;
			}
			
			isMakePinImageTapped = true;

            // The balloon is hidden even when the map has not loaded and no spot is drawn.
            IsHiddenBiddingBalloon = true;

            if (mapView != null && isFinishMapViewFinishLoading) {
                // The temporary spot goes at the current map center, not at a tapped point.
                DrawTempSpot(mapView.CenterLocation);
            }
			isMakePinImageTapped = false;
		}

		/// <summary> 
		/// 地図ページを現在表示中のページとするため、Marginを設定 
		/// </summary> 
		private void SetViewSearchResultListMargin() {

            // Every branch sets a top margin h and a bottom margin of -h, moving the list down by
            // h without changing its total height. For example, a settings view 100 high with
            // padding 12 gives (0, 112, 0, -112).
            double padding12 = Convert.ToDouble(Resources.Dimensions.Padding12);
            double shortageHeight;

            // The point-settings margin applies only once the settings view has a positive height.
            // In portrait it is skipped when spot info is middle or full screen, so the label
            // state still uses it; in landscape it is skipped whenever spot info is visible.
            // Otherwise control falls through.
            if (routeSearchPointSettingsViewHeight > 0.0 && status.HasFlag(MFMapStatus.RouteSearchPointSettings)) {
                
				if ((status.HasFlag(MFMapStatus.Portrait) && !status.HasFlag(MFMapStatus.SpotInfoMiddle) && !status.HasFlag(MFMapStatus.SpotInfoFullScreen))
                    || (!status.HasFlag(MFMapStatus.Portrait) && !status.HasFlag(MFMapStatus.SpotInfoVisible))) {

                    // 始点終点設定表示時の一覧押下
                    shortageHeight = routeSearchPointSettingsViewHeight + padding12;

                    ViewSearchResultListMargin = new Thickness(0, shortageHeight, 0, (shortageHeight * -1));
                    return;
                }
            }


            // With no spot info, guidance uses a larger padding (Padding56 in portrait, Padding52
            // in landscape); otherwise Padding12 is used.
            if (status.HasFlag(MFMapStatus.Portrait) && !status.HasFlag(MFMapStatus.SpotInfoVisible)) {

                if (status.HasFlag(MFMapStatus.StartGuide) || status.HasFlag(MFMapStatus.Guiding)) {
                    // ルート案内で縦
                    shortageHeight = Convert.ToDouble(Resources.Dimensions.Padding56);
                } else {
                    shortageHeight = Convert.ToDouble(Resources.Dimensions.Padding12);
                }

                ViewSearchResultListMargin = new Thickness(0, shortageHeight, 0, (shortageHeight * -1));
                return;

            } else if (!status.HasFlag(MFMapStatus.Portrait) && !status.HasFlag(MFMapStatus.SpotInfoVisible)) {

                if (status.HasFlag(MFMapStatus.StartGuide) || status.HasFlag(MFMapStatus.Guiding)) {
                    // ルート案内で横
                    shortageHeight = Convert.ToDouble(Resources.Dimensions.Padding52);
                } else {
                    shortageHeight = Convert.ToDouble(Resources.Dimensions.Padding12);
                }

                ViewSearchResultListMargin = new Thickness(0, shortageHeight, 0, (shortageHeight * -1));
                return;
            }

            // This fallback is reached whenever spot info is visible and the point-settings branch
            // was not taken. It uses the page header height plus padding12.
            ViewSearchResultListMargin = new Thickness(0, Convert.ToDouble(Resources.Dimensions.PageHeaderHeight48) + padding12, 0, (Convert.ToDouble(Resources.Dimensions.PageHeaderHeight48) + padding12) * -1);
        }

		/// <summary>
		/// コンパスのオフセットを変更します。
		/// </summary>
		private void ChangeCompassOffset() {
            if (isFinishMapViewFinishLoading) {
                // Android uses its own default offsets; any other platform gets the iOS values.
                double compassDefaultOffsetX = (Device.OS == TargetPlatform.Android) ?
                    Convert.ToDouble(Resources.Dimensions.MapCompassDefaultOffsetXAndroid) :
                    Convert.ToDouble(Resources.Dimensions.MapCompassDefaultOffsetXiOS);
                double compassDefaultOffsetY = (Device.OS == TargetPlatform.Android) ?
                    Convert.ToDouble(Resources.Dimensions.MapCompassDefaultOffsetYAndroid) :
                    Convert.ToDouble(Resources.Dimensions.MapCompassDefaultOffsetYiOS);

                double compassPadding = Convert.ToDouble(Resources.Dimensions.MapCompassPadding);

                double x = 0.0;
                double y = 0.0;

                // x and y are the desired compass position for the layout. Portrait checks spot
                // info, then guidance, then route result. Landscape checks label, then middle,
                // then guidance, then result, so landscape full-screen spot info falls to the
                // later branches.
                if (status.HasFlag(MFMapStatus.Portrait)) {
                    // 縦モード
                    if (status.HasFlag(MFMapStatus.SpotInfoVisible)) {

                        // スポット詳細表示
                        x = Convert.ToDouble(Resources.Dimensions.Padding16);
                        y = Convert.ToDouble(Resources.Dimensions.Padding64);

                    } else if (status.HasFlag(MFMapStatus.StartGuide) || status.HasFlag(MFMapStatus.Guiding)) {

                        // ルート案内
                        x = Convert.ToDouble(Resources.Dimensions.Padding16);
                        y = Convert.ToDouble(Resources.Dimensions.Padding212);

                    } else if (status.HasFlag(MFMapStatus.RouteSearchResult)) {

                        // ルート検索結果
                        x = Convert.ToDouble(Resources.Dimensions.Padding16);
                        y = Convert.ToDouble(Resources.Dimensions.Padding16);

                    } else {

                        x = Convert.ToDouble(Resources.Dimensions.Padding16);
                        y = Convert.ToDouble(Resources.Dimensions.Padding64);
                    }
                }else{
                    // 横モード
                    if (status.HasFlag(MFMapStatus.SpotInfoVisible) && status.HasFlag(MFMapStatus.SpotInfoLabel)) {

                        // ラベルスポット情報表示時
                        x = Convert.ToDouble(Resources.Dimensions.Padding16);
                        y = Convert.ToDouble(Resources.Dimensions.Padding144);

                    } else if (status.HasFlag(MFMapStatus.SpotInfoVisible) && status.HasFlag(MFMapStatus.SpotInfoMiddle)) {

                        // ミドルスポット情報表示時
                        x = Convert.ToDouble(Resources.Dimensions.Padding16);
                        y = Convert.ToDouble(Resources.Dimensions.Padding64);

                    } else if (status.HasFlag(MFMapStatus.StartGuide) || status.HasFlag(MFMapStatus.Guiding)) {

                        // ルート案内
                        x = Convert.ToDouble(Resources.Dimensions.Padding08);
                        y = Convert.ToDouble(Resources.Dimensions.Padding154);
                    } else if (status.HasFlag(MFMapStatus.RouteSearchResult)) {

                        // ルート検索結果
                        x = Convert.ToDouble(Resources.Dimensions.Padding16);
                        y = Convert.ToDouble(Resources.Dimensions.Padding96);
                    } else {

                        x = Convert.ToDouble(Resources.Dimensions.Padding16);
                        y = Convert.ToDouble(Resources.Dimensions.Padding206);
                    }
                }

                // The value passed is the desired position minus the platform default offset and
                // the compass padding. For example, desired (16, 64) with default (10, 10) and
                // padding 4 gives (2, 50).
                MFMapControlModel.Instance.SetCompassOffset(new MFXScreenPoint(x - compassDefaultOffsetX - compassPadding, y - compassDefaultOffsetY - compassPadding));
            }
        }

        /// <summary>
        /// スケールバーのオフセットを変更します。
        /// </summary>
        private void ChangeScalebarOffset() {
            // As with the compass, nothing is set before loading has finished.
            if (isFinishMapViewFinishLoading) {
                double ScalebarDefaultOffsetX = Convert.ToDouble(Resources.Dimensions.MapScalebarDefaultOffsetX);
                double ScalebarDefaultOffsetY = Convert.ToDouble(Resources.Dimensions.MapScalebarDefaultOffsetY);

                double x = 0.0;
                double y = 0.0;

                // Only guidance without visible spot info uses the negated Padding32 for y, with x
                // of Padding16 in portrait and Padding08 in landscape. Every other state uses
                // Padding16 and the negated Padding08.
                if (!status.HasFlag(MFMapStatus.SpotInfoVisible) && (status.HasFlag(MFMapStatus.StartGuide) || status.HasFlag(MFMapStatus.Guiding))) {
                    if (status.HasFlag(MFMapStatus.Portrait)) {
                        // 縦モード
                        x = Convert.ToDouble(Resources.Dimensions.Padding16);
                        y = Convert.ToDouble(Resources.Dimensions.Padding32) * -1;
                    } else {
                        // 横モード
                        x = Convert.ToDouble(Resources.Dimensions.Padding08);
                        y = Convert.ToDouble(Resources.Dimensions.Padding32) * -1;
                    }
                } else {
                    x = Convert.ToDouble(Resources.Dimensions.Padding16);
                    y = Convert.ToDouble(Resources.Dimensions.Padding08) * -1;
                }

                // Unlike the compass offset, only the default offset is subtracted; no padding is.
                MFMapControlModel.Instance.SetScalebarOffset(new MFXScreenPoint(x - ScalebarDefaultOffsetX, y - ScalebarDefaultOffsetY));
            }
        }

        /// <summary>
        /// 戻る画像タップ処理
        /// </summary>
        private void TappedBackImage() {
            // HiddenSpotInfo returns early when no spot info is visible, so this tap then does
            // nothing.
            HiddenSpotInfo();
        }

        /// <summary>
        /// 全体表示画像タップ処理
        /// ルートを全体表示する
        /// </summary>
        private void TappedShowEntireImage() {
            MFRouteSearchResultViewModel.Instance.FitRouteScaleToDisplay();
        }

        /// <summary>
        /// 共通の透過ラベルをタップしたときの動作
        /// </summary>
        private void TappedCommonTransparentLabel() {
            // Label or middle spot info takes priority over a route search result. FromAction Map
            // leads to GoHere and MapHasRoute leads to StopByHere; any other FromAction does
            // nothing.
            if (status.HasFlag(MFMapStatus.SpotInfoLabel) ||  status.HasFlag(MFMapStatus.SpotInfoMiddle)) {
                if (MFSpotInfoViewModel.Instance.FromAction == MFSpotInfoViewModel.MFFromAction.Map) {
                    // ラベルスポット情報表示時にはジオメトリの動作を行う
                    MFSpotInfoViewModel.Instance.SpotInfoLabelViewModel.GoHere();
				} else if (MFSpotInfoViewModel.Instance.FromAction == MFSpotInfoViewModel.MFFromAction.MapHasRoute) {
                    // ルートが選択された状態からの遷移は経由地として追加
                    MFSpotInfoViewModel.Instance.SpotInfoLabelViewModel.StopByHere();
                }
            } else if (status.HasFlag(MFMapStatus.RouteSearchResult)) {
                // ルートありモードの場合
                MFRouteSearchResultViewModel.Instance.StartRouteGuide();
            }
        }

        /// <summary>
        /// TraceボタンをOFFの状態にする
        /// </summary>
        private void TraceOff() {

            // Only the on states change. The off state keeps the heading mode in its name so the
            // next trace tap can restore it. Bird view is not reset here.
            if (TraceStatus == MFTraceStatus.TraceOnHeadingUpOff) {
                TraceStatus = MFTraceStatus.TraceOffPreviousHeadingUpOff;
                MFMapControlModel.Instance.SetDoubleTapScrollGestures(true);
                MFMapControlModel.Instance.SetCenterMarkVisible(true);
            } else if (TraceStatus == MFTraceStatus.TraceOnHeadingUpOn){
                TraceStatus = MFTraceStatus.TraceOffPreviousHeadingUpOn;
                MFMapControlModel.Instance.SetDoubleTapScrollGestures(true);
                MFMapControlModel.Instance.SetFrontWide(false, false);
                MFMapControlModel.Instance.SetCenterMarkVisible(true);
            }

        }

        /// <summary>
        /// スポット詳細情報表示状態切り替え
        /// </summary>
        private void ChangeSpotInfoStatus() {

            // Each step sets SpotInfoVisible and exactly one of Label, Middle or FullScreen,
            // clears the other two, and keeps all unrelated bits. For example, Label to Middle
            // clears Label, sets Middle and keeps Visible.
            if (MFSpotInfoViewModel.Instance.SubContentsStep == SpotContentsStep.Label) {

                // ラベル表示状態
                MFMapStatus tmpstatus =
					Status & (~MFMapStatus.SpotInfoMiddle) & (~MFMapStatus.SpotInfoFullScreen);
                Status = (tmpstatus | MFMapStatus.SpotInfoVisible | MFMapStatus.SpotInfoLabel);

            } else if (MFSpotInfoViewModel.Instance.SubContentsStep == SpotContentsStep.Middle) {

                // ミドル表示状態
                MFMapStatus tmpstatus = Status & (~MFMapStatus.SpotInfoLabel) & (~MFMapStatus.SpotInfoFullScreen);
                Status = (tmpstatus | MFMapStatus.SpotInfoVisible | MFMapStatus.SpotInfoMiddle);

            } else if (MFSpotInfoViewModel.Instance.SubContentsStep == SpotContentsStep.FullScreen) {

                // フルスクリーン表示状態
                MFMapStatus tmpstatus = Status & (~MFMapStatus.SpotInfoLabel) & (~MFMapStatus.SpotInfoMiddle);
                Status = (tmpstatus | MFMapStatus.SpotInfoVisible | MFMapStatus.SpotInfoFullScreen);

            } else {
				// Any other step clears all four spot-info flags, lowlights the spot and forgets
				// the current spot.
				Status &= ~(MFMapStatus.SpotInfoVisible | MFMapStatus.SpotInfoLabel | MFMapStatus.SpotInfoMiddle | MFMapStatus.SpotInfoFullScreen);
                LowlightSpot();
                currentSpotInfo = null;
            }

            // This is recomputed after every branch, so it follows the new Status.
            EnablePopoutViewByBackTapped = CanPopoutViewByBackTapped();
        }

        /// <summary>
        /// 詳細検索後、スポット情報を表示する
        /// </summary>
        /// <param name="spotInfoKeyPair">詳細検索をかけるスポット情報</param>
        private void VisibleDetailSearchSpotInfo(KeyValuePair<string, MFSpotInfoModel> spotInfoKeyPair) {
            // Detail search is skipped once HasDetailSearchResult is true, so a spot tapped again
            // after a detail search is shown at once.
            MFSpotInfoModel spotInfo = spotInfoKeyPair.Value;

            // 詳細検索が必要か判定（ジャンルコード、チェーンコード、レコードSEQが設定されている場合に詳細検索が可能）
            if (spotInfo.GroupCode != -1 &&
                spotInfo.ChainCode != -1 &&
                spotInfo.RecordSeq != -1 &&
                spotInfo.HasDetailSearchResult == false) {

                MFSearchDetailParameter searchDetailParameter = new MFSearchDetailParameter();
                searchDetailParameter.GroupCode = spotInfo.GroupCode;
                searchDetailParameter.ChainCode = spotInfo.ChainCode;
                searchDetailParameter.RecordSeq = spotInfo.RecordSeq;
                // On a result, the detail keeps the original Type, is marked as detail-searched,
                // replaces the geometry's stored entry under the same key, and the replacement is
                // shown. A null result shows the original spot instead.
                searchDetailParameter.Callback = (spotInfoDetail) => {
                    if (spotInfoDetail != null) {
                        // 項目保持エリア(種別別項目保持)のコピー
                        spotInfoDetail.Type = spotInfo.Type;

                        // 検索結果タイトルが別アプリ（Bookmark、GeneralHistory（フリック検索機能除く））の場合、ブックマーク保持エリアの保持
                        if (spotInfo.Type == SpotType.Bookmark || spotInfo.Type == SpotType.GeneralHistory) {
                            // For Bookmark and GeneralHistory spots, these user-held fields are
                            // copied from the original, so the detail result does not overwrite
                            // them.
                            spotInfoDetail.SpotId = spotInfo.SpotId;
                            spotInfoDetail.FolderId = spotInfo.FolderId;
                            spotInfoDetail.Title = spotInfo.Title;
                            spotInfoDetail.TitleYomi = spotInfo.TitleYomi;
                            spotInfoDetail.Tel = spotInfo.Tel;
                            spotInfoDetail.Zipcode = spotInfo.Zipcode;
                            spotInfoDetail.Address = spotInfo.Address;
                            spotInfoDetail.Url = spotInfo.Url;
                            spotInfoDetail.Memo = spotInfo.Memo;
                            spotInfoDetail.CreatedAt = spotInfo.CreatedAt;
                            spotInfoDetail.UpdatedAt = spotInfo.UpdatedAt;
                        }
                        // ジオメトリ置き換えなので、詳細検索済みにする
                        spotInfoDetail.HasDetailSearchResult = true;
                        // ジオメトリの保持済み情報を置換する
                        MFSpotInfoModel updateSpotInfo =
                            MFGeometryModel.Instance.ReplaceSpotInfo(spotInfoKeyPair.Key, spotInfoDetail);
                        // ジオメトリの保持済み情報を使ってスポット情報を表示する
                        SetSpotInfoTapped(updateSpotInfo);
                    } else {
                        // 詳細検索に失敗した場合は、取得済みの情報を使ってスポット情報を表示する
                        SetSpotInfoTapped(spotInfo);
                    }
                };

                // The search runs wherever the message is handled. Spot info appears only when the
                // callback runs, not when this method returns.
                MessagingCenter.Send<MFSearchMessage>(new MFSearchMessage() {
                    Message = MFSearchMessage.MFMessage.SearchDetail,
                    Parameter = searchDetailParameter
                },
                MFSearchMessage.MFMessage.SearchDetail.ToString());

            } else {
                // When no search is needed, the spot is shown immediately.
                SetSpotInfoTapped(spotInfo);
            }
        }

        /// <summary>
        /// スポット情報を非表示にする
        /// </summary>
        private void HiddenSpotInfo() {

            // Returning here means repeated calls send no message and leave currentSpotInfo alone.
            if (!Status.HasFlag(MFMapStatus.SpotInfoVisible)) {
                return;
            }

            // The order is: notify subscribers, lowlight the spot, clear currentSpotInfo, then
            // reset the spot info view model to Init. Status flags are not changed directly here.
            MessagingCenter.Send<MFPropertyChangedMessage>(new MFPropertyChangedMessage() {
                Message = MFPropertyChangedMessage.MFMessage.HiddenSpotInfo
            }, MFPropertyChangedMessage.MFMessage.HiddenSpotInfo.ToString());

            LowlightSpot();
            currentSpotInfo = null;

            // 初期化状態へ戻します
            MFSpotInfoViewModel.Instance.SetSpotInfo(MFSpotInfoViewModel.MFFromAction.Init, null);
        }

        /// <summary>
        /// スポット情報を非表示にする（ルート案内中の場合のみ）
        /// </summary>
        private void HiddenSpotInfoIfGuiding() {

            // This is used after tracing turns on, and hides spot info only while the guide model
            // reports guiding.
            if (MFGuideModel.GetInstance().IsGuiding) {
                HiddenSpotInfo();
            }
        }

        /// <summary>
        /// 逆ジオコーディング処理
        /// </summary>
        /// <param name="spotInfo"></param>
        private async void SelectedAddressNameFromOnline(MFSpotInfoModel spotInfo) {

            // A null spot is ignored and nothing is updated.
            if (spotInfo != null) {
                string address = string.Empty;
                MFXLocation location = new MFXLocation(spotInfo.Latitude, spotInfo.Longitude);


                // The lookup is awaited, so the shown spot may change in the meantime; the check
                // against currentSpotInfo below handles that.
                MFAddressReverseGeoCodingResult addressWithReverseGeoCodingResult = await MFAddressReverseGeoCodingModel.Instance.GetAsyncAddressNameFromOnline(location);
              

				if (addressWithReverseGeoCodingResult != null) {
                    // The format always yields at least a space. For example, both parts empty
                    // gives " ", which the whitespace check turns into an empty string.
                    address = String.Format("{0} {1}", addressWithReverseGeoCodingResult.PrefName, addressWithReverseGeoCodingResult.AddressName);

                    if (string.IsNullOrWhiteSpace(address)) {
                        address = string.Empty;
                    }
                }


                // Title and Address get the same text, and both become empty when the lookup
                // returns null, overwriting their earlier values.
                spotInfo.Title = address;
                spotInfo.Address = address;

                // The screen is updated only if this spot is still the one shown; otherwise only
                // the model object changes.
                if (object.Equals(spotInfo, currentSpotInfo)) {
                    // スポット情報画面に反映される値を変更
                    MFSpotInfoViewModel.Instance.UpdateTitle(spotInfo.Title);
                    MFSpotInfoViewModel.Instance.UpdateAddress(spotInfo.Address);
                }
            }
        }

        /// <summary>
        /// 現在表示しているスポット情報のブックマーク追加
        /// </summary>
        private async void BookmarkCurrentSpotInfo() {

            // Nothing happens without a current spot. The indicator is shown before the insert and
            // hidden after both success and failure.
            if (currentSpotInfo != null) {
                ShowBookmarkIndicator();
                MFBookmarkSpotItem bookmarkSpotItem = MFBookmarkSpotModel.Instance.ConvertSpotInfoToBookmarkSpotItem(currentSpotInfo);
                // The spot is converted to a bookmark item first, and the awaited insert result
                // chooses between the toast and the error dialog.
                bool isSucceedInsert = await MFBookmarkSpotModel.Instance.InsertSpot(bookmarkSpotItem, true);

                if (isSucceedInsert) {
                    MFToast.Show(Strings.BookmarkInsertSpotSucceedMessage, MFToast.LENGTH_LONG);
                } else {
                    ShowBookmarkInsertErrorAlertDialog();
                }
                HideIndicator();
            }
        }
        #endregion
    }
}

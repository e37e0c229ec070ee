/*
 * Lets other screens drive the map view model by sending Xamarin.Forms MessagingCenter messages,
 * each keyed by the ToString() name of an enum member. SubscribeToMessages calls
 * UnsubscribeFromMessages before it adds any handler. Each handler reads the sender's Parameter
 * and then changes indicator properties, the Status flag set, or singleton models such as
 * MFRouteSearchPointSettingsViewModel and MFRouteSearchResultViewModel. The route-search handlers
 * move Status between the RouteSearchPointSettings and RouteSearchResult flags, show the matching
 * panel and decide whether a back tap may pop the view. The indicator handlers share
 * IsIndicatorCancelButtonVisible, EnableBackTappedOnIndicator, Message and ShowIndicator.
 */
using System;
using LibHttp;
using LibInAppBilling;
using LibLog;
using LibLocation;
using LibMapFanSdk.Common;
using LibMapFanSdk.Map;
using LibMapFanSdk.RouteGuide;
using LibMapFanSdk.RouteSearch;
using LibTts;
using LibUserPreference;
using LibVoiceControl;
using MapFan.Base;
using LanvaRex.Common.Message;
using LanvaRex.Common.Message.Parameter;
using MapFan.Models;
using MapFan.Models.Bookmark;
using MapFan.Models.LocationControl;
using MapFan.Models.Map;
using MapFan.Models.RouteGuide;
using MapFan.Models.RouteSearch;
using MapFan.Models.SpotInfo;
using MapFan.Models.UserPreference;
using MapFan.Resources;
using MapFan.ViewModels.Common;
using MapFan.ViewModels.RouteSearch;
using MapFan.ViewModels.SpotInfo;
using Xamarin.Forms;
using LanvaRex.Models.Map;

namespace MapFan.ViewModels.Map
{
	internal partial class MFMapViewModel : MFViewModelBase, IDisposable
	{
		/// <summary>
		/// メッセージの購読設定
		///  各イベントのハンドリング用メソッドは#regionに領域を分けて記述する
		/// </summary>
		private void SubscribeToMessages()
		{
			//メッセージの購読解除
			UnsubscribeFromMessages();

			//オンライン/オフライン切り替え
			MessagingCenter.Subscribe<MFPropertyChangedMessage>(
				this,
				MFPropertyChangedMessage.MFMessage.ChangeOnlineMode.ToString(),
				(sender) =>
				{
					// The pattern test is false both for null and for any non-bool Parameter, so
					// such a message returns without changing anything.
					if (!(sender.Parameter is bool)) { return; }
					// This unboxing cannot fail, because the check above has already proved that
					// Parameter holds a bool.
					var online = (bool)sender.Parameter;

					//同じの場合は切り替えない
					if (MFUserPreferenceModel.Instance.UseOnlineData == online) { return; }

					//地図ない場合は切り替えない
					if (null == mapView) { return; }

					// オフライン地図とオンライン地図の同期を直近の地図データバージョンで判定
					if (!online && !CheckNeedMatchedLocalMapDataVersion())
					{
						// When switching to offline and CheckNeedMatchedLocalMapDataVersion
						// returns false, the switch is abandoned. OnChangedChangeOnlineStatus is
						// broadcast instead with no Parameter, and the preference, map and
						// location models keep their current mode.
						MessagingCenter.Send(
							new MFPropertyChangedMessage
							{ Message = MFPropertyChangedMessage.MFMessage.OnChangedChangeOnlineStatus },
							MFPropertyChangedMessage.MFMessage.OnChangedChangeOnlineStatus.ToString());
						// Returning here leaves the indicator hidden and leaves OnlineModeChanged
						// unattached.
						return;
					}

					//地図とオンライン/オフライン切り替えインジケーターを表示する
					IsIndicatorCancelButtonVisible = false;
					// While the mode changes, the indicator has neither a cancel button nor
					// back-tap dismissal, so the user cannot interrupt the switch.
					EnableBackTappedOnIndicator = false;
					// The message is cleared so that text left by an earlier indicator, such as a
					// search or reroute message, is not shown during the switch.
					Message = string.Empty;
					// The indicator is shown and OnlineModeChanged is attached before the
					// preference and SetUseOnlineMap change the mode, so both are in place when
					// the map switches.
					ShowIndicator = true;
					//表示までの時間でオフラインになるのを防ぐ
					mapView.OnlineModeChanged += OnlineModeChanged;

					//ユーザー設定に反映
					MFUserPreferenceModel.Instance.UseOnlineData = online;
					//地図表示処理を呼ぶ
					MFMapControlModel.Instance.SetUseOnlineMap(online);
					//位置情報取得のオンライン/オフラインステータスを呼ぶ
					MFLocationControlModel.Instance.SetIsOnline(online);

					//オンライン/オフラインによって、表示スポット件数に違いがある可能性があるのでリフレッシュ
					mapView.Refresh(true);
				});

			//オンラインキャッシュクリア
			MessagingCenter.Subscribe<MFPropertyChangedMessage>(
				this,
				MFPropertyChangedMessage.MFMessage.ClearOnlineCache.ToString(),
				(sender) =>
				{
					// The Parameter must be an Action<bool> callback. It always receives the
					// ClearOnlineCache result, so the sender learns whether the clear succeeded.
					if (!(sender.Parameter is Action<bool>)) { return; }
					// The clear runs only after the callback type is confirmed. A message without
					// a callback therefore clears nothing.
					var result = MFMapControlModel.Instance.ClearOnlineCache();
					if (result)
					{
						// The map is redrawn only when ClearOnlineCache returns true.
						mapView.Refresh(true);
					}
					(sender.Parameter as Action<bool>)?.Invoke(result);
				});

			//スケールレベルの変更
			MessagingCenter.Subscribe<MFPropertyChangedMessage>(
				this,
				MFPropertyChangedMessage.MFMessage.ChangeScaleLevel.ToString(),
				(sender) =>
				{
					// The out variable receives the parsed scale level. It is read only when
					// TryParse succeeds.
					double parameter;
					// The Parameter is parsed through its ToString(), so a double, an int or a
					// numeric string all work. For example, int 12 becomes "12" and then 12.0. A
					// null or non-numeric Parameter skips the update.
					if (null != sender.Parameter && double.TryParse(sender.Parameter.ToString(), out parameter))
					{
						//ユーザー設定に設定と保存を行っているので、ここでは更新をかけるだけ
						MFMapControlModel.Instance.SetScaleLevel(parameter);
					}
				});

			//ガイドモード開始
			MessagingCenter.Subscribe<MFPropertyChangedMessage>(
				this,
				MFPropertyChangedMessage.MFMessage.StartGuideMode.ToString(),
				(sender) =>
				{
					// The whole guide-mode start sequence lives in StartGuideMode, and the
					// Parameter is ignored.
					StartGuideMode();
				});

			//ガイドモード終了
			MessagingCenter.Subscribe<MFPropertyChangedMessage>(
				this,
				MFPropertyChangedMessage.MFMessage.FinishGuideMode.ToString(),
				(sender) =>
				{
					// After guide mode ends, the navigation target is first reset with Initialize
					// and then replaced by a new MFNavigationTarget, so the next guide does not
					// inherit the old target.
					FinishGuideMode();
					MFGuideModel.GetInstance().NavigationTarget.Initialize();
					MFGuideModel.GetInstance().NavigationTarget = new MFNavigationTarget();
					// The dashed-line pin from the route search result is removed, and screen
					// tracking is re-sent for the screen the user returns to.
					RemoveRouteSearchResultDashedLineSpotPin();
					SendScreenTracking();
				});

			//到着通知ダイアログを閉じる
			MessagingCenter.Subscribe<MFPropertyChangedMessage>(
				this,
				MFPropertyChangedMessage.MFMessage.DismissReachDest.ToString(),
				(sender) =>
				{
					// Screen tracking is sent after the arrival dialog is dismissed, as it is
					// after guide mode finishes.
					DismissReachDest();
					SendScreenTracking();
				});


			//ポップアップ情報ウィンドウステータスを切り替える
			MessagingCenter.Subscribe<MFPropertyChangedMessage>(
				this,
				MFPropertyChangedMessage.MFMessage.ChangeSpotInfoStatus.ToString(),
				(sender) =>
				{
					// The Parameter is ignored; ChangeSpotInfoStatus decides the new window state
					// by itself.
					ChangeSpotInfoStatus();
				});

			//ブックマーク
			MessagingCenter.Subscribe<MFPropertyChangedMessage>(
				this,
				MFPropertyChangedMessage.MFMessage.BookmarkSpot.ToString(),
				(sender) =>
				{
					// This handler and the share handler below act on the spot info currently
					// shown, not on any Parameter.
					BookmarkCurrentSpotInfo();
				});

			//SNSでシェア
			MessagingCenter.Subscribe<MFPropertyChangedMessage>(
				this,
				MFPropertyChangedMessage.MFMessage.ShareSpot.ToString(),
				(sender) =>
				{
					ShareCurrentSpotInfo();
				});

			//自宅登録
			MessagingCenter.Subscribe<MFPropertyChangedMessage>(
				this,
				MFPropertyChangedMessage.MFMessage.RegisterHomeSpot.ToString(),
				async (sender) =>
				{
					//自宅を登録済みの場合には上書き確認を代わりに表示する
					bool isExistHome = await MFBookmarkSpotModel.Instance.IsExistHome();
					// The lambda is async, so MessagingCenter returns before IsExistHome
					// completes. The override confirmation or the registration runs only after the
					// check.
					if (isExistHome)
					{
						ConfirmHomeRegistrationOverride();
					}
					else
					{
						RegisterHomeCurrentSpotInfo();
					}
				});

			//勤務先登録
			MessagingCenter.Subscribe<MFPropertyChangedMessage>(
				this,
				MFPropertyChangedMessage.MFMessage.RegisterWorkSpot.ToString(),
				async (sender) =>
				{
					//勤務先を登録済みの場合には上書き確認を代わりに表示する
					bool isExistWork = await MFBookmarkSpotModel.Instance.IsExistWork();
					// This has the same flow as home registration, but it checks and registers the
					// work place.
					if (isExistWork)
					{
						ConfirmWorkRegistrationOverride();
					}
					else
					{
						RegisterWorkCurrentSpotInfo();
					}
				});

			//連絡帳登録
			MessagingCenter.Subscribe<MFPropertyChangedMessage>(
				this,
				MFPropertyChangedMessage.MFMessage.RegisterContactSpot.ToString(),
				(sender) =>
				{
					// Contact registration has no existence check, so it never asks for
					// confirmation before overwriting.
					RegisterContactCurrentSpotInfo();
				});

			//ルート条件設定の開始
			MessagingCenter.Subscribe<MFPushPageMessage>(
				this,
				MFPushPageMessage.MFMessage.PushRoutePointSettings.ToString(),
				(sender) =>
				{
					//戻るタップによるポップアウトを無効にする
					EnablePopoutViewByBackTapped = false;

					//ステータスを変更
					Status |= MFMapStatus.RouteSearchPointSettings;
					// RouteSearchPointSettings is set and RouteSearchResult is cleared, so only
					// one route panel flag is on. For example, a Status holding RouteSearchResult
					// ends up holding RouteSearchPointSettings instead.
					Status &= ~MFMapStatus.RouteSearchResult;

					//ルート条件設定モデルのピンを再生成
					MFRouteSearchPointSettingsViewModel.Instance.RebuildRoutePointPin();

					//条件設定親画面を表示
					MFRouteSearchPointSettingsViewModel.Instance.IsRoutePointSettingsVisible = true;

					//スポットピンを隠す
					HiddenSpotInfo();
				}
				);

			//ルート条件設定の終了
			MessagingCenter.Subscribe<MFPushPageMessage>(
				this,
				MFPushPageMessage.MFMessage.PushBackRoutePointSettings.ToString(),
				(sender) =>
				{
					//ステータスを変更
					Status &= ~MFMapStatus.RouteSearchPointSettings;
					// Both route flags are cleared before CanPopoutViewByBackTapped runs at the
					// end, so the popout decision sees the state with no route panel open.
					Status &= ~MFMapStatus.RouteSearchResult;

					//条件設定親画面を非表示
					MFRouteSearchPointSettingsViewModel.Instance.IsRoutePointSettingsVisible = false;

					//スポットピンを隠す
					HiddenSpotInfo();

					//前回画面遷移時のParameter情報初期化
					latestRoutePointSettingsParameter = null;

					//戻るタップによるポップアウトの可否判定
					EnablePopoutViewByBackTapped = CanPopoutViewByBackTapped();
				}
			);

			// ルート検索結果の開始
			MessagingCenter.Subscribe<MFPushPageMessage>(
				this,
				MFPushPageMessage.MFMessage.PushRouteSearchResultView.ToString(),
				(sender) =>
				{
					// 戻るタップによるポップアウトを無効にする
					EnablePopoutViewByBackTapped = false;

					// ステータス変更
					Status &= ~MFMapStatus.RouteSearchPointSettings;
					// The flags are swapped the other way from point settings: the result flag is
					// on and the settings flag is off.
					Status |= MFMapStatus.RouteSearchResult;

					// 引数取り出し
					var param = (object[])sender.Parameter;
					// The Parameter must be an object[] of at least three entries: route type,
					// search parameter and initial route tab name. Any other shape throws an
					// InvalidCastException or an IndexOutOfRangeException here.
					var type = (MFRouteSearchModel.MFRouteSearchRouteType)param[0];
					var parameter = (MFXRouteSearchParameter)param[1];

					// 初期選択のルートタブ取り出し
					var selecteRouteSearchRoadName = (string)param[2];

					// 後片付け
					HiddenSpotInfo();
					// The spot info and the point settings panel are hidden before the result
					// screen is initialised and shown, so the two panels never appear together.
					MFRouteSearchPointSettingsViewModel.Instance.IsRoutePointSettingsVisible = false;

					// 初期化
					MFRouteSearchResultViewModel.Instance.InitScreen(type, parameter, selecteRouteSearchRoadName);

					// 表示
					MFRouteSearchResultViewModel.Instance.IsRouteSearchResultVisible = true;

					// 既存ピンを非表示にして再描画
					MFGeometryModel.Instance.VisibleAllSpot(false);
					// Spot pins are hidden before this redraw. The pushback and finish handlers
					// call VisibleAllSpot(true) to show them again.
					mapView.Refresh(false);

					// 画面遷移前のルート探索条件設定Parameter情報初期化
					latestRoutePointSettingsParameter = null;

					// ルート探索結果画面表示のアクセス解析
					LibGoogleAnalytics.MFAnalytics.Instance.TrackingView(GoogleAnalytics.GAScreenRouteSearchResult);

					// 常時表示ボタンを非表示にする
					MessagingCenter.Send(
						new MFPropertyChangedMessage { Message = MFPropertyChangedMessage.MFMessage.FadeToButtonOnMap, Parameter = false },
						MFPropertyChangedMessage.MFMessage.FadeToButtonOnMap.ToString());
				});

			// ルート検索結果の終了
			MessagingCenter.Subscribe<MFPushPageMessage>(
				this,
				MFPushPageMessage.MFMessage.PushBackRouteSearchResult.ToString(),
				(sender) =>
				{
					// 戻るタップによるポップアウトを無効にする
					EnablePopoutViewByBackTapped = false;

					// ステータス変更
					Status |= MFMapStatus.RouteSearchPointSettings;
					// Going back from the results re-enters point settings: the panels swap, the
					// route point pins are rebuilt, and the spots hidden by the result handler
					// become visible again.
					Status &= ~MFMapStatus.RouteSearchResult;

					// 設定画面表示
					MFRouteSearchPointSettingsViewModel.Instance.IsRoutePointSettingsVisible = true;
					MFRouteSearchResultViewModel.Instance.IsRouteSearchResultVisible = false;

					// ピン再設定
					MFRouteSearchPointSettingsViewModel.Instance.RebuildRoutePointPin();
					// This undoes the VisibleAllSpot(false) made when the result screen opened.
					MFGeometryModel.Instance.VisibleAllSpot(true);
					mapView.Refresh(false);
				});

			// ルート検索結果から通知終了
			MessagingCenter.Subscribe<MFPushPageMessage>(
				this,
				MFPushPageMessage.MFMessage.PushFinishRouteSearch.ToString(),
				(sender) =>
				{
					// ステータス変更
					Status &= ~MFMapStatus.RouteSearchPointSettings;
					// Finishing clears both route flags and hides both panels, so the map returns
					// to its plain state.
					Status &= ~MFMapStatus.RouteSearchResult;

					//条件設定親画面を非表示
					MFRouteSearchPointSettingsViewModel.Instance.IsRoutePointSettingsVisible = false;
					MFRouteSearchResultViewModel.Instance.IsRouteSearchResultVisible = false;

					// ピン再描画
					MFGeometryModel.Instance.VisibleAllSpot(true);
					mapView.Refresh(false);

					// Back-tap popout is decided again only after the flags and panels are
					// cleared.
					EnablePopoutViewByBackTapped = CanPopoutViewByBackTapped();
				});

			//ルート探索インジケータを開く
			MessagingCenter.Subscribe<MFPropertyChangedMessage>(
				this,
				MFPropertyChangedMessage.MFMessage.OpenRouteSearchIndicator.ToString(),
				(sender) =>
				{
					//地図とルート探索インジケーターを表示する
					var param = (object[])sender.Parameter;
					// The Parameter must be an object[]. Entry 0 holds the indicator text and
					// entry 1 holds whether the indicator can be cancelled.
					var message = (string)param[0];
					// For example, {text, true} shows the cancel button, allows back-tap dismissal
					// and sets IndicatorDisplayType to RouteSearch. With false, both are disabled
					// and IndicatorDisplayType keeps its previous value.
					var value = (bool)param[1];
					IsIndicatorCancelButtonVisible = value;
					EnableBackTappedOnIndicator = value;
					if (value)
					{
						//キャンセル可能なインジケーターの種別を設定
						IndicatorDisplayType = MFIndicatorDisplayType.RouteSearch;
					}
					// Unlike the other open handlers, this one takes its text from the sender.
					Message = message;
					ShowIndicator = true;
				});


			//ルート探索インジケータを閉じる
			MessagingCenter.Subscribe<MFPropertyChangedMessage>(
				this,
				MFPropertyChangedMessage.MFMessage.CloseRouteSearchIndicator.ToString(),
				(sender) =>
				{
					// ルート探索前にキャンセルされる可能性がある
					// タイミングよっては、インジケータが閉じられた後に開かれる可能性がある
					// 現状のままならレアケースなので対処しない
					if (IsShowDialogIndicator)
					{
						// As in every close handler here except the bookmark one, the indicator is
						// hidden only while IsShowDialogIndicator is true.
						ShowIndicator = false;
					}
				});

			//ここに行く
			MessagingCenter.Subscribe<MFPropertyChangedMessage>(
				this,
				MFPropertyChangedMessage.MFMessage.GoHere.ToString(),
				(sender) =>
				{
					// With `as`, a null Parameter or one of another type gives null, which is
					// logged as an error and changes nothing.
					var goalSpot = sender.Parameter as MFSpotInfoModel;
					if (null != goalSpot)
					{
						// 戻るタップによるポップアウトを無効にする
						EnablePopoutViewByBackTapped = false;

						// ルート検索結果の一覧画面を隠す
						MFRouteSearchResultViewModel.Instance.IsRouteSearchResultVisible = false;

						// 他が表示されていないことを確定する
						Status &= ~MFMapStatus.RouteSearchResult;

						// 設定開始
						MFRouteSearchPointSettingsViewModel.Instance.GoSpot(goalSpot);

						// 親画面を表示する
						MFRouteSearchPointSettingsViewModel.Instance.IsRoutePointSettingsVisible = true;

						// 他のステータスも調整する
						Status |= MFMapStatus.RouteSearchPointSettings;

						//スポットピンを隠す
						HiddenSpotInfo();
					}
					else
					{
						MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Error, "goalSpot is null");
					}
				});

			//ここを経由
			MessagingCenter.Subscribe<MFPropertyChangedMessage>(
				this,
				MFPropertyChangedMessage.MFMessage.StopByHere.ToString(),
				async (sender) =>
				{
					// The via-point is added through an awaited call, so the spot info stays
					// visible until StopByHere completes.
					var addViaSpot = sender.Parameter as MFSpotInfoModel;
					if (null != addViaSpot)
					{
						// A false result means the spot was not added as a via point. The
						// indicator is hidden, the upper-limit alert is shown, and the spot
						// label's action button is re-enabled so the user can tap again.
						var isAdd = await MFRouteSearchPointSettingsViewModel.Instance.StopByHere(addViaSpot);
						if (isAdd)
						{
							//詳細情報の非表示
							HiddenSpotInfo();
						}
						else
						{
							HideIndicator();
							ShowAlertDialogOnlyOK(Strings.RouteGuideViaPointUpperLimit);
							MFSpotInfoViewModel.Instance.SpotInfoLabelViewModel.EnableActionButtonTap();
						}
					}
					else
					{
						MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Error, "addViaSpot is null");
					}
				});

			//ここを再探索
			MessagingCenter.Subscribe<MFPropertyChangedMessage>(
				this,
				MFPropertyChangedMessage.MFMessage.ReRoute.ToString(),
				(sender) =>
				{
					// Rerouting is handed to the guide model, and the Parameter is ignored.
					MFGuideModel.GetInstance().ManualReRoute();
				});

			//ここへ徒歩で行く
			MessagingCenter.Subscribe<MFPropertyChangedMessage>(
				this,
				MFPropertyChangedMessage.MFMessage.WalkHere.ToString(),
				(sender) =>
				{
					// WalkHere reads no Parameter, unlike GoHere, which needs an MFSpotInfoModel.
					WalkHere();
				});

			//再探索インジケーターを開く
			MessagingCenter.Subscribe<MFPropertyChangedMessage>(
				this,
				MFPropertyChangedMessage.MFMessage.OpenReRouteIndicator.ToString(),
				(sender) =>
				{
					//マップ上に再探索インジケーターを表示する
					IsIndicatorCancelButtonVisible = false;
					EnableBackTappedOnIndicator = false;
					// The reroute indicator always shows the fixed RouteGuideReroute text and
					// cannot be cancelled.
					Message = Strings.RouteGuideReroute;
					ShowIndicator = true;
				});

			//再探索インジケーターを閉じる
			MessagingCenter.Subscribe<MFPropertyChangedMessage>(
				this,
				MFPropertyChangedMessage.MFMessage.CloseReRouteIndicator.ToString(),
				(sender) =>
				{
					if (IsShowDialogIndicator)
					{
						// The indicator is hidden only while IsShowDialogIndicator is true, as in
						// the other close handlers.
						ShowIndicator = false;
					}
				});

			//ルート探索条件設定を閉じる
			MessagingCenter.Subscribe<MFPropertyChangedMessage>(
				this,
				MFPropertyChangedMessage.MFMessage.RoutePointSetting.ToString(),
				(sender) =>
				{
					// A wrong Parameter type yields null through `as`, which leads to the error
					// log below.
					var spotInfo = sender.Parameter as MFSpotInfoModel;

					if (null != spotInfo)
					{
						// A false result leads to the same upper-limit alert and button re-enable
						// as the via-point handler. The spot info stays visible in that case.
						var result = MFRouteSearchPointSettingsViewModel.Instance.SetRoutePointSetting(spotInfo);

						// 上限以上はダメ
						if (!result)
						{
							// エラー表示
							ShowAlertDialogOnlyOK(Strings.RouteGuideViaPointUpperLimit);
							MFSpotInfoViewModel.Instance.SpotInfoLabelViewModel.EnableActionButtonTap();
						}
						else
						{
							//スポットピンを隠す
							HiddenSpotInfo();
						}
					}
					else
					{
						// The null branch only logs an error; the route point settings stay
						// unchanged.
						MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Error, "spotInfo is null");
					}
				});

			//ブックマークによるルート探索
			MessagingCenter.Subscribe<MFPropertyChangedMessage>(
				this,
				MFPropertyChangedMessage.MFMessage.RouteSearchByBookmark.ToString(),
				async (sender) =>
				{
					// The Parameter is type-checked before the cast, so a mismatched Parameter is
					// ignored silently.
					if (sender.Parameter is MFRouteSearchByBookmarkParameter)
					{
						// The handler awaits the search, but MessagingCenter does not wait for
						// this async lambda.
						await RouteSearchByBookmark((MFRouteSearchByBookmarkParameter)sender.Parameter);
					}
				});

			//ルート条件設定情報を取得
			MessagingCenter.Subscribe<MFPropertyChangedMessage>(
				this,
				MFPropertyChangedMessage.MFMessage.RoutePointSettingReturn.ToString(),
				(sender) =>
				{
					// The Parameter is kept for later use, and its IsShowSearchResultList value is
					// mirrored into the IsShowSearchResultList flag of Status.
					if (sender.Parameter is MFRoutePointSettingsParameter)
					{
						// ルート条件取得parameter初期化
						latestRoutePointSettingsParameter = sender.Parameter as MFRoutePointSettingsParameter;

						// ルート検索結果一覧から遷移した場合
						if (latestRoutePointSettingsParameter.IsShowSearchResultList)
						{
							// Setting the flag in one branch and clearing it in the other means
							// the flag always matches the latest parameter.
							Status |= MFMapStatus.IsShowSearchResultList;
						}
						else
						{
							// 現在のステータスを落としておく
							Status &= ~MFMapStatus.IsShowSearchResultList;
						}
					}
				});

			// ルート条件設定画面の設定値変更（位置設定）
			MessagingCenter.Subscribe<MFPropertyChangedMessage>(
				this,
				MFPropertyChangedMessage.MFMessage.RoutePointSettingCenterLocation.ToString(),
				(sender) =>
				{
					// This direct cast has no type check, unlike the neighbouring handlers, so
					// senders must pass an MFXLocation.
					var location = (MFXLocation)sender.Parameter;
					RoutePointSettingSetCenterLocation(location);
				});

			//ブックマークのプロット
			MessagingCenter.Subscribe<MFPropertyChangedMessage>(
				this,
				MFPropertyChangedMessage.MFMessage.PlotBookmark.ToString(),
				(sender) =>
				{
					// The plot handlers each accept only their own parameter type and ignore any
					// other.
					if (sender.Parameter is MFPlotBookmarkParameter)
					{
						PlotBookmark((MFPlotBookmarkParameter)sender.Parameter);
					}
				});

			//検索結果のプロット
			MessagingCenter.Subscribe<MFPropertyChangedMessage>(
				this,
				MFPropertyChangedMessage.MFMessage.PlotSearchResult.ToString(),
				(sender) =>
				{
					// A Parameter of the wrong type skips the plot.
					if (sender.Parameter is MFPlotSearchResultParameter)
					{
						PlotSearchResult((MFPlotSearchResultParameter)sender.Parameter);
					}
				});

			//最近の目的地のプロット
			MessagingCenter.Subscribe<MFPropertyChangedMessage>(
				this,
				MFPropertyChangedMessage.MFMessage.PlotHistory.ToString(),
				(sender) =>
				{
					// A Parameter of the wrong type skips the plot.
					if (sender.Parameter is MFPlotHistoryParameter)
					{
						PlotHistory((MFPlotHistoryParameter)sender.Parameter);
					}
				});

			//検索結果のクリア
			MessagingCenter.Subscribe<MFPropertyChangedMessage>(
				this,
				MFPropertyChangedMessage.MFMessage.ClearSearchPlot.ToString(),
				(sender) =>
				{
					// ClearSearchResult handles the search plot alone. The next subscription
					// clears the search and history plots together.
					ClearSearchResult();
				});

			// This removes both the search-result and history plots at once.
			MessagingCenter.Subscribe<MFPropertyChangedMessage>(
				this,
				MFPropertyChangedMessage.MFMessage.ClearSearchAndHistoryPlot.ToString(),
				(sender) =>
				{
					ClearSearchAndHistoryPlot();
				});

			//周辺ダイアログの表示（周辺キーワード）
			MessagingCenter.Subscribe<MFShowCommonViewMessage>(
				this,
				MFShowCommonViewMessage.MFMessage.DialogAround.ToString(),
				(sender) =>
				{
					ShowDialogAround();
				});

			//ルート探索条件設定ダイアログの表示
			MessagingCenter.Subscribe<MFShowCommonViewMessage>(
				this,
				MFShowCommonViewMessage.MFMessage.DialogRouteSearchPointSettings.ToString(),
				(sender) =>
				{
					// The Parameter must be a boxed int, because unboxing to int fails for other
					// numeric types.
					var mode = (int)sender.Parameter;
					ShowDialogRouteSearchPointSettings(mode);
				});

			//ルート探索ルート選択ダイアログの表示
			MessagingCenter.Subscribe<MFShowCommonViewMessage>(
				this,
				MFShowCommonViewMessage.MFMessage.DialogRouteSearchRoadSelect.ToString(),
				(sender) =>
				{
					ShowDialogRouteSearchRoadSelect();
				});

			//経路案内を続けるか確認ダイアログの表示
			MessagingCenter.Subscribe<MFShowCommonViewMessage>(
				this,
				MFShowCommonViewMessage.MFMessage.DialogRouteGuideConfirm.ToString(),
				(sender) =>
				{
					ShowDialogRouteGuideConfirm();
				});

			//ダイアログ消す
			MessagingCenter.Subscribe<MFShowCommonViewMessage>(
				this,
				MFShowCommonViewMessage.MFMessage.DialogClose.ToString(),
				(sender) =>
				{
					// This closes the dialog shown by any of the dialog handlers here.
					DismissDialog();
				});

			//その他ダイアログの表示
			MessagingCenter.Subscribe<MFShowCommonViewMessage>(
				this,
				MFShowCommonViewMessage.MFMessage.DialogOther.ToString(),
				(sender) =>
				{
					ShowDialogOther();
				});

			//ガイドメニューダイアログの表示
			MessagingCenter.Subscribe<MFShowCommonViewMessage>(
				this,
				MFShowCommonViewMessage.MFMessage.DialogRouteGuideMenu.ToString(),
				(sender) =>
				{
					ShowDialogRouteGuideMenu();
				});

			//検索インジケータを開く
			MessagingCenter.Subscribe<MFPropertyChangedMessage>(
				this,
				MFPropertyChangedMessage.MFMessage.OpenSearchIndicator.ToString(),
				(sender) =>
				{
					//地図と検索インジケーターを表示する
					IsIndicatorCancelButtonVisible = false;
					EnableBackTappedOnIndicator = false;
					// The search indicator uses fixed text and has neither a cancel button nor
					// back-tap dismissal.
					Message = Strings.SearchIndicatorMessage;
					ShowIndicator = true;
				});

			//検索インジケータを閉じる
			MessagingCenter.Subscribe<MFPropertyChangedMessage>(
				this,
				MFPropertyChangedMessage.MFMessage.CloseSearchIndicator.ToString(),
				(sender) =>
				{
					if (IsShowDialogIndicator)
					{
						ShowIndicator = false;
					}
				});

			//ブックマークインジケータを開く
			MessagingCenter.Subscribe<MFPropertyChangedMessage>(
				this,
				MFPropertyChangedMessage.MFMessage.OpenBookmarkIndicator.ToString(),
				(sender) =>
				{
					// The bookmark indicator has its own helper for showing, and its text and
					// options are set there.
					ShowBookmarkIndicator();
				});

			//ブックマークインジケータを閉じる
			MessagingCenter.Subscribe<MFPropertyChangedMessage>(
				this,
				MFPropertyChangedMessage.MFMessage.CloseBookmarkIndicator.ToString(),
				(sender) =>
				{
					// Unlike the other close handlers, this hides the indicator without checking
					// IsShowDialogIndicator.
					HideIndicator();
				});

			//マップの状態変化中はブックマークのネットワークアクセスを待つ
			MessagingCenter.Subscribe<MFPropertyChangedMessage>(
				this,
				MFPropertyChangedMessage.MFMessage.InitBookmark.ToString(),
				(sender) =>
				{
					//マップが出来ていない場合、ここでの初期化要求は無効
					if (isFinishMapViewFinishLoading)
					{
						// Until isFinishMapViewFinishLoading is true, an initialisation request is
						// dropped, not queued.
						InitBookmark();
					}
				});

			//トラフィック情報のオンオフ
			MessagingCenter.Subscribe<MFPropertyChangedMessage>(
				this,
				MFPropertyChangedMessage.MFMessage.TraceOnOff.ToString(),
				(sender) =>
				{
					// The Parameter is unboxed to bool without a check, so it must be a boxed
					// bool.
					var on = (bool)sender.Parameter;
					SwitchTrace(on);
				});

			//リアルタイムに位置情報取得開始
			MessagingCenter.Subscribe<MFPropertyChangedMessage>(
				this,
				MFPropertyChangedMessage.MFMessage.StartLocation.ToString(),
				(sender) =>
				{
					// AttachLocationEvent does the work; the Parameter is not read.
					AttachLocationEvent();
				});


			// VICS情報のON/OFFボタンの表示/非表示を切り替える
			MessagingCenter.Subscribe<MFPropertyChangedMessage>(
				this,
				MFPropertyChangedMessage.MFMessage.UpdateMemberStatusInMemberManager.ToString(),
				(sender) =>
				{
					// The Parameter is ignored; the handler calls
					// TurnOffVicsOrbisButtonIfInvalidState on each member status update.
					TurnOffVicsOrbisButtonIfInvalidState();
				});

			//会員更新インジケーターを開く
			MessagingCenter.Subscribe<MFPropertyChangedMessage>(
				this,
				MFPropertyChangedMessage.MFMessage.OpenUpdateStatusIndicator.ToString(),
				(sender) =>
				{
					//マップ上に更新インジケーターを表示する
					IsIndicatorCancelButtonVisible = false;
					EnableBackTappedOnIndicator = false;
					// The update indicator shows no text, because Message is emptied as in the
					// online-mode switch.
					Message = string.Empty;
					ShowIndicator = true;
				});

			//会員更新インジケーターを閉じる
			MessagingCenter.Subscribe<MFPropertyChangedMessage>(
				this,
				MFPropertyChangedMessage.MFMessage.CloseUpdateStatusIndicator.ToString(),
				(sender) =>
				{
					if (IsShowDialogIndicator)
					{
						// The indicator closes only while IsShowDialogIndicator is true.
						ShowIndicator = false;
					}
				});
		}
	}
}

/*
 * Builds the map screen and adds its overlay controls to the layout step by step, each one only
 * when it is first needed. The constructor sets the page view-model and styles. CreateMapView then
 * adds the map view and subscribes to messages. When the map view raises FinishLoading, the basic
 * overlay controls are created. Route search and route guide controls are created only when their
 * messages arrive through MessagingCenter. Every Create method is guarded by a null check on its
 * field, so a repeated call or a repeated message adds no duplicate child. A separate message
 * fades a subset of the controls out and back in through ChangeOpacityOfButton.
 */
using System;
using System.Runtime.CompilerServices;
using LibMapFanSdk.Map;
using MapFan.Base;
using MapFan.Common;
using LanvaRex.Common.Message;
using MapFan.Models;
using MapFan.Models.Map;
using MapFan.Models.UserPreference;
using MapFan.Styles.Map;
using MapFan.ViewModels.Map;
using MapFan.Views.Map;
using MapFan.Views.SpotInfo;
using MapFan.Views.RouteSearch;
using MapFan.Views.RouteGuide;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using LanvaRex.Models.Map;
using LanvaRex.Views.RouteGuide;

namespace MapFan.Layouts.Map
{
    /// <summary>
    /// 地図画面レイアウト
    /// </summary>
    public partial class MFMapLayout : MFLayoutBase
    {
        #region フィールド

        /// <summary>
        /// ボタンフェードアウト時の透明度
        /// </summary>
        private const double ButtonFadeOutOpacity = 0.3;

        /// <summary>
        /// ボタンフェードイン時の透明度
        /// </summary>
        private const double ButtonFadeInOpacity = 1;

        /// <summary>
        /// ボタンフェードアウト時の透明度変化のアニメーション時間
        /// </summary>
        /// <remarks>
        /// 単位はミリ秒
        /// </remarks>
        private const uint ButtonFadeOutAnimationTime = 500;

        /// <summary>
        /// ボタンフェードイン時の透明度変化のアニメーション時間
        /// </summary>
        /// <remarks>
        /// 単位はミリ秒
        /// </remarks>
        private const uint ButtonFadeInAnimationTime = 1;

        /// <summary>
        /// 地図ビュー
        /// </summary>
        private MFXMapView mapView;

        /// <summary>
        /// 地図画面 検索ボタン付きバービュー
        /// </summary>
        private MFMapSearchBarView mapSearchBarView;

        /// <summary>
        /// 地図画面 渋滞情報・携帯観測情報ビュー
        /// </summary>
        private MFMapVicsOrbisView mapVicsOrbisView;

        /// <summary>
        /// 地図画像サイズ変更ボタンビュー
        /// </summary>
        private MFMapChangeScaleView mapChangeScaleView;

        /// <summary>
        /// 表示切替え画像
        /// </summary>
        private Image changeViewImage;

        /// <summary>
        /// トレース表示ボタン画像
        /// </summary>
        private Image traceImage;

        /// <summary>
        /// ピン立て画像
        /// </summary>
        private Image makePinImage;

        /// <summary>
        /// 通知メッセージラベル
        /// </summary>
        private Label notificationMessageLabel;

        /// <summary>
        /// [戻る]ボタン画像
        /// </summary>
        private Image backImage;

        /// <summary>
        /// 共通のトランスペアレントラベル
        /// </summary>
        private Label commonTransparentLabe;

        /// <summary>
        /// 地物情報バー
        /// </summary>
        private MFSpotInfoView spotInfoView;

        /// <summary>
        /// ルート検索 地点設定ビュー
        /// </summary>
        private MFRouteSearchPointSettingsView routeSearchPointSettingsView;

        /// <summary>
        /// ルート検索結果リスト表示/非表示切替ボタン画像
        /// </summary>
        private Image viewSearchResultListImage;

        /// <summary>
        /// ルート検索結果ヘッダービュー
        /// </summary>
        private MFRouteSearchResultHeaderView routeSearchResultHeaderView;

        /// <summary>
        /// ルート検索結果フッタービュー
        /// </summary>
        private MFRouteSearchResultFooterView routeSearchResultFooterView;

        /// <summary>
        /// 全体表示ボタン画像
        /// </summary>
        private Image showEntireImage;

        /// <summary>
        /// ルートガイドビュー
        /// </summary>
        private MFRouteGuideView routeGuideView;

        /// <summary>
        /// ルートガイド 車線情報ビュー
        /// </summary>
        private MFRouteGuideLaneInfoView routeGuideLaneInfoView;

        /// <summary>
        /// ルートガイド 経由地到着/目的地案内表示ビュー
        /// </summary>
        private MFRouteGuideProcessView routeGuideProcessView;

        /// <summary>
        /// ルートガイド 目的地案内表示ビュー
        /// </summary>
        private MFRouteGuideReachDestView routeGuideReachDestView;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// [MFMapLayoutクラス]のインスタンスを生成します。
        /// </summary>
        public MFMapLayout()
        {
            // リソースを格納
            this.Resources = new MFMapStyle();

            // バインディングコンテキストを格納
            this.BindingContext = new MFMapViewModel();

            // Resources and BindingContext are set before this call, so the XAML loaded here can
            // find its styles and its bindings can resolve against the page view-model at once;
            // Initialize is called only after the XAML elements exist.
            this.InitializeComponent();

            (this.BindingContext as MFMapViewModel).Initialize();

            // ダイアログ表示中に戻るボタンを押したとき、タップしたときのコマンド設定
            if (Device.OS == TargetPlatform.Android)
            {
                // タップジェスチャーを作成
                var tapGestureRecognizer = new TapGestureRecognizer();
                // The binding has no explicit source, so the command resolves against the binding
                // context that DialogRootLayout inherits, which is the page view-model set above.
                tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, "BackButtonTappedCommand");
                // This is added only on Android; on other platforms, tapping the dialog root does
                // nothing through this recognizer.
                DialogRootLayout.GestureRecognizers.Add(tapGestureRecognizer);
            }
        }

        #endregion

        #region メソッド

        /// <summary>
        ///  地図ビュー作成
        /// </summary>
        public void CreateMapView()
        {
            // The null guard makes this a one-time step: a later call returns without building a
            // second map view or subscribing to messages again. The start-up parameters come from
            // the last saved map values (centre, angle, scale) and from user preferences (font
            // size, design, online data, logo).
            if (this.mapView == null)
            {
                // 地図ビュー generation parameter setting
                var mapStartUpParameter = new MFXMapStartUpParameter();

                // 注記表示倍率
                mapStartUpParameter.AnnotationZoom = (double)MFMapControlModel.Instance.ConvertMapFontSizeToMFX(MFUserPreferenceModel.Instance.MapFontSize);

                // 中央座標
                mapStartUpParameter.CenterLocation = MFMapLatestValueDataModel.Instance.CurrentLocation;

                // マップ回転角
                mapStartUpParameter.MapAngle = MFMapLatestValueDataModel.Instance.Angle;

                // マップ元尺
                mapStartUpParameter.MapScaleLevel = MFMapLatestValueDataModel.Instance.Scale;

                // 地図スタイル
                mapStartUpParameter.MapStyle = MFMapControlModel.Instance.ConvertMapDesignToMFX(MFUserPreferenceModel.Instance.MapDesign, false);

                // オンライン利用
                mapStartUpParameter.UseOnlineMap = MFUserPreferenceModel.Instance.UseOnlineData;

                // ロゴマーク表示
                mapStartUpParameter.EnabledLogoMark = MFUserPreferenceModel.Instance.LogoIcon;

                // 地図ビュー作成
                this.mapView = new MFXMapView(mapStartUpParameter);

                // 地図ビュー生成完了イベント登録
                mapView.FinishLoading += MapViewFinishLoading;

                // 地図ビュー位置設定
                AbsoluteLayout.SetLayoutFlags(this.mapView, AbsoluteLayoutFlags.All);
                // With AbsoluteLayoutFlags.All, the rectangle (0, 0, 1, 1) is read as proportions,
                // so the map fills the whole of mapAbsoluteLayout. Overlays added later draw above
                // it because they come later in the child order.
                AbsoluteLayout.SetLayoutBounds(this.mapView, new Rectangle(0, 0, 1, 1));

                // 親レイアウトに追加
                this.mapAbsoluteLayout.Children.Add(this.mapView);

                // MapViewを格納
                (this.BindingContext as MFMapViewModel).SetMapView(mapView);

                // 各メッセージのキャッチ
                this.SubscribeMessage();
            }
        }

        /// <summary>
        /// 地物情報バーをスライド表示させます。
        /// </summary>
        public async void SlideInSpotLabel()
        {
            // Before FinishLoading has fired, spotInfoView is still null, so this call silently
            // does nothing.
            if (this.spotInfoView != null)
            {
                // As an async void method, the caller cannot await the slide; it returns at the
                // first await, and an exception thrown here is not returned to the caller.
                await this.spotInfoView.SlideInSpotLabel();
            }
        }

        /// <summary>
        /// 地物情報バーを非表示にします。
        /// </summary>
        public async void HiddenSpotInfoView()
        {
            // The null guard matches SlideInSpotLabel: calls made before the map finishes loading
            // are ignored.
            if (this.spotInfoView != null)
            {
                // Like SlideInSpotLabel, this is fire-and-forget for the caller because the method
                // is async void.
                await this.spotInfoView.HiddenSpotInfoView();
            }
        }

        /// <summary>
        /// 地図ビュー作成完了通知メソッド
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="args">イベント引数</param>
        private void MapViewFinishLoading(object sender, System.EventArgs args)
        {
            // 地図ビュー生成完了イベント登録を解除
            this.mapView.FinishLoading -= this.MapViewFinishLoading;

            // // 地図画面 検索ボタン付きバービュー作成
            this.CreateMapSearchBarView();

            // //地図画面 渋滞情報・携帯観測情報ビュー作成
            this.CreateMapVicsOrbisView();

            // 地図画像サイズ変更ボタンビュー作成
            this.CreateMapChangeScaleView();

            // 表示切替え画像作成
            this.CreateChangeViewImage();

            // トレース表示ボタン画像作成
            this.CreateTraceImage();

            // ピン立て画像作成
            this.CreateMakePinImage();

            // 通知メッセージラベル作成
            this.CreateNotificationMessageLabel();

            // [戻る]ボタン画像作成
            this.CreateBackImage();

            // // 共通のトランスペアレントラベル作成
            this.CreateCommonTransparentLabel();

            // 地物情報バー作成
            this.CreateSpotInfoView();
        }

        /// <summary>
        /// メッセージのサブスクライブ
        /// </summary>
        private void SubscribeMessage()
        {
            // メッセージのサブスクライブ解除
            UnsubscribeMessage();

            // ルート案内地点の設定画面を表示メッセージのサブスクライブ
            MessagingCenter.Subscribe<MFPushPageMessage>(this, MFPushPageMessage.MFMessage.PushRoutePointSettings.ToString(), (sender) =>
            {
                // Each route handler removes its own subscription on first delivery, so its body
                // runs at most once per subscription. Three different messages create the same two
                // controls; whichever arrives first builds them, and for the others the null
                // guards in the Create methods turn the calls into no-ops.
                MessagingCenter.Unsubscribe<MFPushPageMessage>(this, MFPushPageMessage.MFMessage.PushRoutePointSettings.ToString());

                // ルート検索 地点設定ビュー作成
                this.CreateRouteSearchPointSettingsView();

                // ルート検索結果リスト表示/非表示切替ボタン画像作成
                this.CreateViewSearchResultListImage();
            });

            // 一覧画面へ遷移するメッセージのサブスクライブ
            MessagingCenter.Subscribe<MFPushPageMessage>(this, MFPushPageMessage.MFMessage.PushBackRouteSearchResult.ToString(), (sender) =>
            {
                // Only this message's subscription is removed here. The PushRoutePointSettings and
                // GoHere handlers stay subscribed, but their Create calls will find the fields
                // already set.
                MessagingCenter.Unsubscribe<MFPushPageMessage>(this, MFPushPageMessage.MFMessage.PushBackRouteSearchResult.ToString());

                // ルート検索 地点設定ビュー作成
                this.CreateRouteSearchPointSettingsView();

                // ルート検索結果リスト表示/非表示切替ボタン画像作成
                this.CreateViewSearchResultListImage();
            });

            // ルート検索開始メッセージのサブスクライブ
            MessagingCenter.Subscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.GoHere.ToString(), (sender) =>
            {

                // The GoHere message creates the same pair of controls as the two page-push
                // messages above, so any of the three routes into route search gives the same set
                // of widgets.
                MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.GoHere.ToString());

                // ルート検索 地点設定ビュー作成
                this.CreateRouteSearchPointSettingsView();

                // ルート検索結果リスト表示/非表示切替ボタン画像作成
                this.CreateViewSearchResultListImage();

            });

            // ルート検索結果一覧表示メッセージのサブスクライブ
            MessagingCenter.Subscribe<MFPushPageMessage>(this, MFPushPageMessage.MFMessage.PushRouteSearchResultView.ToString(), (sender) =>
            {

                MessagingCenter.Unsubscribe<MFPushPageMessage>(this, MFPushPageMessage.MFMessage.PushRouteSearchResult.ToString());

                // ルート検索結果ヘッダービュー作成
                this.CreateRouteSearchResultHeaderView();

                //　ルート検索結果フッタービュー作成
                this.CreateRouteSearchResultFooterView();

                // 全体表示ボタン画像作成
                this.CreateShowEntireImage();
            });

            // ルートガイド開始メッセージのサブスクライブ
            MessagingCenter.Subscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.StartGuideMode.ToString(), (sender) =>
            {
                // On the first StartGuideMode message, the four guide views and the result list
                // toggle image are created. The image may already exist from an earlier route
                // message, in which case its Create call does nothing.
                MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.StartGuideMode.ToString());

                // ルートガイド画面作成
                this.CreateRouteGuideView();

                // ルートガイド 車線情報ビュー作成
                this.CreateRouteGuideLaneInfoView();

                // ルートガイド 経由地到着/目的地案内表示ビュー作成
                this.CreateRouteGuideProcessView();

                // ルートガイド 目的地案内表示ビュー作成
                this.CreateRouteGuideReachDestView();

                // ルート検索結果リスト表示/非表示切替ボタン画像作成
                this.CreateViewSearchResultListImage();

            });

            // ウィジェットのフェードモードを設定するメッセージのサブスクライブ
            MessagingCenter.Subscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.FadeToButtonOnMap.ToString(), (sender) =>
            {
                // Parameter is unboxed to bool, so a null or non-bool Parameter throws here. For
                // example, false shows the buttons at full opacity and restarts the fade-in timer.
                // True fades them to 0.3 over 500 ms, but only when the ButtonAutoFadeIn
                // preference is on; otherwise it leaves them unchanged.
                if (!(bool)sender.Parameter)
                {
                    // Fade-in takes 1 ms, so the buttons reappear almost at once before the timer
                    // starts again.
                    this.FadeInButton();
                    MFMapControlModel.Instance.ButtonFadeInTimerStart();
                }
                else if (MFUserPreferenceModel.Instance.ButtonAutoFadeIn)
                {
                    // This handler is the only one here with no self-unsubscribe, so it keeps
                    // responding for as long as the subscription made by SubscribeMessage lasts.
                    this.FadeOutButton();
                }
            });
        }

        /// <summary>
        /// メッセージのサブスクライブ解除
        /// </summary>
        private void UnsubscribeMessage()
        {
            // ルート案内地点の設定画面を表示メッセージのサブスクライブ解除
            MessagingCenter.Unsubscribe<MFPushPageMessage>(this, MFPushPageMessage.MFMessage.PushRoutePointSettings.ToString());

            // 一覧画面へ遷移するメッセージのサブスクライブ解除
            MessagingCenter.Unsubscribe<MFPushPageMessage>(this, MFPushPageMessage.MFMessage.PushBackRouteSearchResult.ToString());

            // ルート検索開始メッセージのサブスクライブ解除
            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.GoHere.ToString());

            // ルート検索結果一覧表示メッセージのサブスクライブ解除
            MessagingCenter.Unsubscribe<MFPushPageMessage>(this, MFPushPageMessage.MFMessage.PushRouteSearchResult.ToString());

            // ルートガイド開始メッセージのサブスクライブ解除
            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.StartGuideMode.ToString());

            // ウィジェットのフェードモードを設定するメッセージのサブスクライブ解除
            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.FadeToButtonOnMap.ToString());
        }

        /// <summary>
        /// 地図画面 検索ボタン付きバービュー作成
        /// </summary>
        private void CreateMapSearchBarView()
        {
            // This is the first overlay created in MapViewFinishLoading. Like the other overlays
            // there, it is added to mapAbsoluteLayout after the map view, so it sits on top of it.
            if (this.mapSearchBarView == null)
            {
                this.mapSearchBarView = new MFMapSearchBarView();
                // Position and width are proportional while the height is absolute: (0, 0, 1,
                // AutoSize) pins the bar to the top-left corner, spans the full width and lets the
                // bar size its own height.
                AbsoluteLayout.SetLayoutFlags(this.mapSearchBarView, AbsoluteLayoutFlags.PositionProportional | AbsoluteLayoutFlags.WidthProportional);
                AbsoluteLayout.SetLayoutBounds(this.mapSearchBarView, new Rectangle(0, 0, 1, AbsoluteLayout.AutoSize));
                this.mapSearchBarView.Style = (Style)this.Resources["MapSearchBarView"];
                // The visibility binding names this layout as its source and uses the path
                // BindingContext.Status. It therefore reads the page view-model's Status even
                // after the next line replaces the bar's own BindingContext with a child
                // view-model.
                this.mapSearchBarView.SetBinding(IsVisibleProperty, new Binding("BindingContext.Status", BindingMode.OneWay, new LanvaRex.Converters.Map.MFMapSearchBarVisibilityConverter(), source: this));
                // The path MapSearchBarViewModel is resolved against the inherited page
                // view-model, and the result becomes the binding context for the bar's own inner
                // bindings.
                this.mapSearchBarView.SetBinding(BindingContextProperty, "MapSearchBarViewModel");
                this.mapAbsoluteLayout.Children.Add(this.mapSearchBarView);
            }
        }

        /// <summary>
        /// 地図画面 渋滞情報・携帯観測情報ビュー作成
        /// </summary>
        private void CreateMapVicsOrbisView()
        {
            // All four layout bindings below share the page Status as their source and differ only
            // in their converters, so a single Status change can move, resize, pad and show or
            // hide this view together.
            if (this.mapVicsOrbisView == null)
            {
                this.mapVicsOrbisView = new MFMapVicsOrbisView();
                AbsoluteLayout.SetLayoutFlags(this.mapVicsOrbisView, AbsoluteLayoutFlags.PositionProportional);
                // Only PositionProportional is set, so the x and y that the converter returns are
                // read as proportions of the parent, while the width and height are read as device
                // units.
                this.mapVicsOrbisView.SetBinding(AbsoluteLayout.LayoutBoundsProperty, new Binding("BindingContext.Status", BindingMode.OneWay, new LanvaRex.Converters.Map.MFMapVicsOrbisLayoutBoundsConverter(), source: this));
                this.mapVicsOrbisView.SetBinding(View.MarginProperty, new Binding("BindingContext.Status", BindingMode.OneWay, new LanvaRex.Converters.Map.MFMapVicsOrbisPaddingConverter(), source: this));
                this.mapVicsOrbisView.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.Status", BindingMode.OneWay, new LanvaRex.Converters.Map.MFMapVicsOrbisVisibilityConverter(), source: this));
                this.mapVicsOrbisView.SetBinding(VisualElement.HeightRequestProperty, new Binding("BindingContext.Status", BindingMode.OneWay, new LanvaRex.Converters.Map.MFMapVicsOrbisViewHeightConverter(), source: this));
                // The BindingContext is assigned after the Status bindings, and those bindings do
                // not depend on it because they name this layout as their source.
                this.mapVicsOrbisView.SetBinding(BindingContextProperty, "MapVicsOrbisViewModel");
                this.mapAbsoluteLayout.Children.Add(this.mapVicsOrbisView);
            }
        }

        /// <summary>
        /// 地図画像サイズ変更ボタンビュー作成
        /// </summary>
        private void CreateMapChangeScaleView()
        {
            if (this.mapChangeScaleView == null)
            {
                // Its place is fixed rather than bound: (1, 1) with PositionProportional puts the
                // control at the bottom-right corner. Only the margin and visibility follow
                // Status.
                this.mapChangeScaleView = new MFMapChangeScaleView();
                AbsoluteLayout.SetLayoutFlags(this.mapChangeScaleView, AbsoluteLayoutFlags.PositionProportional);
                AbsoluteLayout.SetLayoutBounds(this.mapChangeScaleView, new Rectangle(1, 1, Convert.ToDouble(MapFan.Resources.Dimensions.MapChangeScaleViewWidth), Convert.ToDouble(MapFan.Resources.Dimensions.MapChangeScaleViewHeight)));
                this.mapChangeScaleView.SetBinding(View.MarginProperty, new Binding("BindingContext.Status", BindingMode.OneWay, new LanvaRex.Converters.Map.MFMapChangeScalePaddingConverter(), source: this));
                this.mapChangeScaleView.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.Status", BindingMode.OneWay, new LanvaRex.Converters.Map.MFMapChangeScaleVisibilityConverter(), source: this));
                this.mapChangeScaleView.SetBinding(BindingContextProperty, "MapChangeScaleViewModel");
                this.mapAbsoluteLayout.Children.Add(this.mapChangeScaleView);
            }
        }

        /// <summary>
        /// 表示切替え画像作成
        /// </summary>
        private void CreateChangeViewImage()
        {
            if (this.changeViewImage == null)
            {
                // The image does not get its own BindingContext, so "Status" and the other bare
                // paths below resolve against the page view-model that it inherits from
                // mapAbsoluteLayout.
                this.changeViewImage = new Image();
                AbsoluteLayout.SetLayoutFlags(this.changeViewImage, AbsoluteLayoutFlags.PositionProportional);
                // Unlike mapChangeScaleView, its whole bounds rectangle is produced from Status by
                // a converter, so its position can change with the screen state.
                this.changeViewImage.SetBinding(AbsoluteLayout.LayoutBoundsProperty, new Binding("Status", BindingMode.OneWay, new LanvaRex.Converters.Map.MFMapChangeViewImageBoundsConverter()));
                this.changeViewImage.SetBinding(View.MarginProperty, new Binding("Status", BindingMode.OneWay, new LanvaRex.Converters.Map.MFMapChangeViewImagePaddingConverter()));
                this.changeViewImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("Status", BindingMode.OneWay, new LanvaRex.Converters.Map.MFMapChangeViewImageVisibilityConverter()));
                this.changeViewImage.SetBinding(Image.SourceProperty, "ChangeViewImage");
                var recognizer = new TapGestureRecognizer();
                // The tap command is looked up by name on the inherited page view-model, so the
                // command's logic and the image's source both stay in the view-model.
                recognizer.SetBinding(TapGestureRecognizer.CommandProperty, "ChangeViewImageTappedCommand");
                this.changeViewImage.GestureRecognizers.Add(recognizer);
                this.mapAbsoluteLayout.Children.Add(this.changeViewImage);
            }
        }

        /// <summary>
        /// トレース表示ボタン画像作成
        /// </summary>
        private void CreateTraceImage()
        {
            if (this.traceImage == null)
            {
                // This control shares the bottom-right anchor (1, 1) with mapChangeScaleView; the
                // margin converter on Status keeps the two apart.
                this.traceImage = new Image();
                AbsoluteLayout.SetLayoutFlags(this.traceImage, AbsoluteLayoutFlags.PositionProportional);
                AbsoluteLayout.SetLayoutBounds(this.traceImage, new Rectangle(1, 1, Convert.ToDouble(MapFan.Resources.Dimensions.MapTraceImageWidth), Convert.ToDouble(MapFan.Resources.Dimensions.MapTraceImageHeight)));
                this.traceImage.SetBinding(View.MarginProperty, new Binding("Status", BindingMode.OneWay, new LanvaRex.Converters.Map.MFMapTraceImagePaddingConverter()));
                this.traceImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("Status", BindingMode.OneWay, new LanvaRex.Converters.Map.MFMapTraceImageVisibilityConverter()));
                // The image source is picked from TraceStatus instead of Status, so the icon can
                // change with the trace state while Status controls where it sits and whether it
                // shows.
                this.traceImage.SetBinding(Image.SourceProperty, new Binding("TraceStatus", BindingMode.OneWay, new LanvaRex.Converters.Map.MFTraceImageConverter()));
                var recognizer = new TapGestureRecognizer();
                recognizer.SetBinding(TapGestureRecognizer.CommandProperty, "TraceButtonTappedCommand");
                this.traceImage.GestureRecognizers.Add(recognizer);
                this.mapAbsoluteLayout.Children.Add(this.traceImage);
            }
        }

        /// <summary>
        /// ピン立て画像作成
        /// </summary>
        private void CreateMakePinImage()
        {
            if (this.makePinImage == null)
            {
                // With PositionProportional, (0.5, 0) centres the image horizontally at the top
                // edge, using its fixed Dimensions size.
                this.makePinImage = new Image();
                AbsoluteLayout.SetLayoutFlags(this.makePinImage, AbsoluteLayoutFlags.PositionProportional);
                AbsoluteLayout.SetLayoutBounds(this.makePinImage, new Rectangle(0.5, 0, Convert.ToDouble(MapFan.Resources.Dimensions.MapMakePinImageWidth), Convert.ToDouble(MapFan.Resources.Dimensions.MapMakePinImageHeight)));
                this.makePinImage.SetBinding(View.MarginProperty, new Binding("Status", BindingMode.OneWay, new Converters.Map.MFMapMakePinImagePaddingConverter()));
                this.makePinImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("Status", BindingMode.OneWay, new LanvaRex.Converters.Map.MFMapMakePinImageVisibilityConverter()));
                // The source comes straight from the MakePinImage property, with no converter.
                this.makePinImage.SetBinding(Image.SourceProperty, "MakePinImage");
                var recognizer = new TapGestureRecognizer();
                recognizer.SetBinding(TapGestureRecognizer.CommandProperty, "MakePinImageTappedCommand");
                this.makePinImage.GestureRecognizers.Add(recognizer);
                this.mapAbsoluteLayout.Children.Add(this.makePinImage);
            }
        }

        /// <summary>
        /// 通知メッセージラベル作成
        /// </summary>
        private void CreateNotificationMessageLabel()
        {
            if (this.notificationMessageLabel == null)
            {
                // The bounds (0, 1, 1, height) with width proportional make the label a full-width
                // strip of fixed height on the bottom edge.
                this.notificationMessageLabel = new Label();
                AbsoluteLayout.SetLayoutFlags(this.notificationMessageLabel, AbsoluteLayoutFlags.PositionProportional | AbsoluteLayoutFlags.WidthProportional);
                AbsoluteLayout.SetLayoutBounds(this.notificationMessageLabel, new Rectangle(0, 1, 1, Convert.ToDouble(MapFan.Resources.Dimensions.MapNotificationMessageHeight)));
                this.notificationMessageLabel.Style = (Style)this.Resources["MapNotificationMessageLabel"];
                this.notificationMessageLabel.SetBinding(Label.TextProperty, new Binding("NotificationMessage"));
                // The DataTrigger sets IsVisible to false while NotificationMessage equals
                // string.Empty. When the message changes to other text, the trigger stops matching
                // and the label shows again with that text.
                var trigger = new DataTrigger(typeof(Label));
                trigger.Binding = new Binding("NotificationMessage");
                trigger.Value = string.Empty;
                var setter = new Setter();
                setter.Property = VisualElement.IsVisibleProperty;
                setter.Value = false;
                trigger.Setters.Add(setter);
                this.notificationMessageLabel.Triggers.Add(trigger);
                this.mapAbsoluteLayout.Children.Add(this.notificationMessageLabel);
            }
        }

        /// <summary>
        /// [戻る]ボタン画像作成
        /// </summary>
        private void CreateBackImage()
        {
            if (this.backImage == null)
            {
                // The bounds (0, 0) put the back image in the top-left corner, the same anchor as
                // the search bar. Only its visibility is bound to Status, and its look comes from
                // the MapBackImage style.
                this.backImage = new Image();
                AbsoluteLayout.SetLayoutFlags(this.backImage, AbsoluteLayoutFlags.PositionProportional);
                AbsoluteLayout.SetLayoutBounds(this.backImage, new Rectangle(0, 0, Convert.ToDouble(MapFan.Resources.Dimensions.MapBackImageWidth), Convert.ToDouble(MapFan.Resources.Dimensions.MapBackImageHeight)));
                this.backImage.Style = (Style)this.Resources["MapBackImage"];
                this.backImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("Status", BindingMode.OneWay, new LanvaRex.Converters.Map.MFMapBackImageVisibilityConverter()));
                this.backImage.SetBinding(Image.SourceProperty, "BackImage");
                var recognizer = new TapGestureRecognizer();
                recognizer.SetBinding(TapGestureRecognizer.CommandProperty, "BackImageTappedCommand");
                this.backImage.GestureRecognizers.Add(recognizer);
                this.mapAbsoluteLayout.Children.Add(this.backImage);
            }
        }

        /// <summary>
        /// 共通のトランスペアレントラベル作成
        /// </summary>
        private void CreateCommonTransparentLabel()
        {
            // The field name commonTransparentLabe is used as it stands. The label has no text
            // binding; it acts as a tap target at the bottom-right corner, shown or hidden by
            // Status.
            if (this.commonTransparentLabe == null)
            {
                this.commonTransparentLabe = new Label();
                AbsoluteLayout.SetLayoutFlags(this.commonTransparentLabe, AbsoluteLayoutFlags.PositionProportional);
                AbsoluteLayout.SetLayoutBounds(this.commonTransparentLabe, new Rectangle(1, 1, Convert.ToDouble(MapFan.Resources.Dimensions.MapCommonTransparentLabelWidth), Convert.ToDouble(MapFan.Resources.Dimensions.MapCommonTransparentLabelHeight)));
                this.commonTransparentLabe.Style = (Style)this.Resources["MapCommonTransparentLabel"];
                // The visibility converter here, like the make-pin margin converter, is reached
                // through the relative Converters.Map namespace rather than the LanvaRex-qualified
                // one that the other bindings use.
                this.commonTransparentLabe.SetBinding(VisualElement.IsVisibleProperty, new Binding("Status", BindingMode.OneWay, new Converters.Map.MFMapCommonTransparentLabelVisibilityConverter()));
                var recognizer = new TapGestureRecognizer();
                recognizer.SetBinding(TapGestureRecognizer.CommandProperty, "CommonTransparentLabelTappedCommand");
                this.commonTransparentLabe.GestureRecognizers.Add(recognizer);
                this.mapAbsoluteLayout.Children.Add(this.commonTransparentLabe);
            }
        }

        /// <summary>
        /// 地物情報バー作成
        /// </summary>
        private void CreateSpotInfoView()
        {
            if (this.spotInfoView == null)
            {
                // This view is the only overlay from MapViewFinishLoading that is added to
                // layoutRoot and not to mapAbsoluteLayout, so it is not positioned with
                // AbsoluteLayout bounds.
                this.spotInfoView = new MFSpotInfoView();

                // スキップの設定
                this.spotInfoView.SkipType = SpotViewSkip.None;

                // The label height comes from Dimensions and is set directly, while the page
                // height below is bound.
                this.spotInfoView.SpotLabelHeight = System.Convert.ToDouble(MapFan.Resources.Dimensions.SpotInfoLabelHeight);
                // BasePageHeight follows layoutRoot.Height through an explicit-source binding, so
                // the view is told the page height again each time the layout is resized.
                this.spotInfoView.SetBinding(MFSpotInfoView.BasePageHeightProperty, new Binding("Height", BindingMode.OneWay, source: this.layoutRoot));
                this.spotInfoView.SetBinding(BindingContextProperty, "SpotInfoViewModel");
                this.layoutRoot.Children.Add(this.spotInfoView);
            }
        }

        /// <summary>
        /// ルート検索 地点設定ビュー作成
        /// </summary>
        private void CreateRouteSearchPointSettingsView()
        {
            if (this.routeSearchPointSettingsView == null)
            {
                // This view and the list toggle image are created only by the three route-search
                // messages, never during the first map load.
                this.routeSearchPointSettingsView = new MFRouteSearchPointSettingsView();
                AbsoluteLayout.SetLayoutFlags(this.routeSearchPointSettingsView, AbsoluteLayoutFlags.PositionProportional | AbsoluteLayoutFlags.WidthProportional);
                AbsoluteLayout.SetLayoutBounds(this.routeSearchPointSettingsView, new Rectangle(0, 0, 1, AbsoluteLayout.AutoSize));
                // The visibility binding has no explicit source and is set before the
                // BindingContext binding on the next line. Once that binding applies,
                // IsRoutePointSettingsVisible is looked up on RouteSearchPointSettingsViewModel,
                // not on the page view-model.
                this.routeSearchPointSettingsView.SetBinding(VisualElement.IsVisibleProperty, "IsRoutePointSettingsVisible");
                this.routeSearchPointSettingsView.SetBinding(BindingContextProperty, "RouteSearchPointSettingsViewModel");
                // OneWayToSource runs the other way from the other bindings: the view's laid-out
                // Height is written into the page view-model's RouteSearchPointSettingsViewHeight.
                // The explicit source keeps that target on the page view-model, even though the
                // view's own context was just replaced.
                this.routeSearchPointSettingsView.SetBinding(VisualElement.HeightProperty, new Binding("BindingContext.RouteSearchPointSettingsViewHeight", BindingMode.OneWayToSource, source: this));
                this.mapAbsoluteLayout.Children.Add(this.routeSearchPointSettingsView);
            }
        }

        /// <summary>
        /// ルート検索結果リスト表示/非表示切替ボタン画像作成
        /// </summary>
        private void CreateViewSearchResultListImage()
        {
            if (this.viewSearchResultListImage == null)
            {
                // The bounds (0.5, 0) centre the image at the top, the same anchor as
                // makePinImage. Its margin comes straight from the ViewSearchResultListMargin
                // property and not from a Status converter.
                this.viewSearchResultListImage = new Image();
                AbsoluteLayout.SetLayoutFlags(this.viewSearchResultListImage, AbsoluteLayoutFlags.PositionProportional);
                AbsoluteLayout.SetLayoutBounds(this.viewSearchResultListImage, new Rectangle(0.5, 0, Convert.ToDouble(MapFan.Resources.Dimensions.MapViewSearchResultListImageWidth), Convert.ToDouble(MapFan.Resources.Dimensions.MapViewSearchResultListImageHeight)));
                this.viewSearchResultListImage.SetBinding(View.MarginProperty, "ViewSearchResultListMargin");
                this.viewSearchResultListImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("Status", BindingMode.OneWay, new LanvaRex.Converters.Map.MFMapViewSearchResultListImageVisibilityConverter()));
                this.viewSearchResultListImage.SetBinding(Image.SourceProperty, "ViewSearchResultListImage");
                var recognizer = new TapGestureRecognizer();
                recognizer.SetBinding(TapGestureRecognizer.CommandProperty, "ViewSearchResultListImageTappedCommand");
                this.viewSearchResultListImage.GestureRecognizers.Add(recognizer);
                this.mapAbsoluteLayout.Children.Add(this.viewSearchResultListImage);
            }
        }

        /// <summary>
        /// ルート検索結果ヘッダービュー作成
        /// </summary>
        private void CreateRouteSearchResultHeaderView()
        {
            if (this.routeSearchResultHeaderView == null)
            {
                // The header and footer both bind their visibility to IsRouteSearchResultVisible
                // before the context switch, and both share RouteSearchResultViewModel as their
                // binding context.
                this.routeSearchResultHeaderView = new MFRouteSearchResultHeaderView();
                this.routeSearchResultHeaderView.SetBinding(VisualElement.IsVisibleProperty, "IsRouteSearchResultVisible");
                this.routeSearchResultHeaderView.SetBinding(BindingContextProperty, "RouteSearchResultViewModel");
                // Insert at index 0 places the header above whatever mapInnerStackLayout already
                // holds.
                this.mapInnerStackLayout.Children.Insert(0, this.routeSearchResultHeaderView);
            }
        }

        /// <summary>
        /// ルート検索結果フッタービュー作成
        /// </summary>
        private void CreateRouteSearchResultFooterView()
        {
            if (this.routeSearchResultFooterView == null)
            {
                this.routeSearchResultFooterView = new MFRouteSearchResultFooterView();
                this.routeSearchResultFooterView.SetBinding(VisualElement.IsVisibleProperty, "IsRouteSearchResultVisible");
                this.routeSearchResultFooterView.SetBinding(BindingContextProperty, "RouteSearchResultViewModel");
                // The footer is added at the end. If a guide view was added to this stack earlier,
                // the footer goes after it, so the final order depends on which message arrived
                // first.
                this.mapInnerStackLayout.Children.Add(this.routeSearchResultFooterView);
            }
        }

        /// <summary>
        /// 全体表示ボタン画像作成
        /// </summary>
        private void CreateShowEntireImage()
        {
            if (this.showEntireImage == null)
            {
                this.showEntireImage = new Image();
                AbsoluteLayout.SetLayoutFlags(this.showEntireImage, AbsoluteLayoutFlags.PositionProportional);
                AbsoluteLayout.SetLayoutBounds(this.showEntireImage, new Rectangle(1, 1, Convert.ToDouble(MapFan.Resources.Dimensions.MapShowEntireImageWidth), Convert.ToDouble(MapFan.Resources.Dimensions.MapShowEntireImageHeight)));
                this.showEntireImage.SetBinding(View.MarginProperty, new Binding("Status", BindingMode.OneWay, new LanvaRex.Converters.Map.MFShowEntireImagePaddingConverter()));
                this.showEntireImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("Status", BindingMode.OneWay, new LanvaRex.Converters.Map.MFShowEntireImageVisibilityConverter()));
                this.showEntireImage.SetBinding(Image.SourceProperty, "ShowEntireImage");
                var recognizer = new TapGestureRecognizer();
                recognizer.SetBinding(TapGestureRecognizer.CommandProperty, "ShowEntireImageTappedCommand");
                this.showEntireImage.GestureRecognizers.Add(recognizer);
                this.mapAbsoluteLayout.Children.Add(this.showEntireImage);
            }
        }

        /// <summary>
        /// ルートガイド画面作成
        /// </summary>
        private void CreateRouteGuideView()
        {
            if (this.routeGuideView == null)
            {
                // The guide view goes into mapOuterStackLayout, not into the absolute layout, so
                // it takes its own space next to the inner stack instead of floating over the map.
                this.routeGuideView = new MFRouteGuideView();
                this.routeGuideView.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.Status", BindingMode.OneWay, new LanvaRex.Converters.Map.MFRouteGuideViewVisibilityConverter(), source: this));
                this.routeGuideView.SetBinding(BindingContextProperty, "RouteGuideViewModel");
                // Insert at index 0 places the guide view first in the outer stack: above the rest
                // in vertical orientation and to the left in horizontal orientation.
                this.mapOuterStackLayout.Children.Insert(0, this.routeGuideView);
                var trigger = new DataTrigger(typeof(StackLayout));
                // The trigger reads this layout's PageOrientation. While it equals Landscape, the
                // outer stack turns Horizontal; when it stops matching, the setter is undone and
                // the stack's earlier orientation returns. The null guard adds the trigger only
                // once.
                trigger.Binding = new Binding("PageOrientation", BindingMode.OneWay, source: this);
                trigger.Value = MFPageOrientation.Landscape;
                var setter = new Setter();
                setter.Property = StackLayout.OrientationProperty;
                setter.Value = StackOrientation.Horizontal;
                trigger.Setters.Add(setter);
                this.mapOuterStackLayout.Triggers.Add(trigger);
            }
        }

        /// <summary>
        /// ルートガイド 車線情報ビュー作成
        /// </summary>
        private void CreateRouteGuideLaneInfoView()
        {
            if (this.routeGuideLaneInfoView == null)
            {
                // The bounds (1, 0) with an AutoSize width and a fixed Dimensions height put the
                // lane view in the top-right corner, sized to its content horizontally.
                this.routeGuideLaneInfoView = new MFRouteGuideLaneInfoView();
                AbsoluteLayout.SetLayoutFlags(this.routeGuideLaneInfoView, AbsoluteLayoutFlags.PositionProportional);
                AbsoluteLayout.SetLayoutBounds(this.routeGuideLaneInfoView, new Rectangle(1, 0, AbsoluteLayout.AutoSize, System.Convert.ToDouble(MapFan.Resources.Dimensions.RouteGuideLaneInfoViewHeight)));
                this.routeGuideLaneInfoView.SetBinding(View.MarginProperty, new Binding("BindingContext.Status", BindingMode.OneWay, new LanvaRex.Converters.Map.MFRouteGuideLaneInfoViewPaddingConverter(), source: this));
                this.routeGuideLaneInfoView.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.Status", BindingMode.OneWay, new LanvaRex.Converters.Map.MFRouteGuideLaneInfoViewVisibilityConverter(), source: this));
                this.routeGuideLaneInfoView.SetBinding(BindingContextProperty, "RouteGuideLaneInfoViewModel");
                this.mapAbsoluteLayout.Children.Add(this.routeGuideLaneInfoView);
            }
        }

        /// <summary>
        /// ルートガイド 経由地到着/目的地案内表示ビュー作成
        /// </summary>
        private void CreateRouteGuideProcessView()
        {
            if (this.routeGuideProcessView == null)
            {
                // Both guide result views are appended to mapInnerStackLayout, and their
                // visibility comes from the page Status through separate converters. Several of
                // them can therefore sit in the stack at once, while Status decides which of them
                // show.
                this.routeGuideProcessView = new MFRouteGuideProcessView();
                this.routeGuideProcessView.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.Status", BindingMode.OneWay, new LanvaRex.Converters.Map.MFRouteGuideProcessViewVisibilityConverter(), source: this));
                this.routeGuideProcessView.SetBinding(BindingContextProperty, "RouteGuideProcessViewModel");
                this.mapInnerStackLayout.Children.Add(this.routeGuideProcessView);
            }
        }

        /// <summary>
        /// ルートガイド 目的地案内表示ビュー作成
        /// </summary>
        private void CreateRouteGuideReachDestView()
        {
            if (this.routeGuideReachDestView == null)
            {
                // The view is added after the process view, so when both are visible it sits below
                // it in the inner stack.
                this.routeGuideReachDestView = new MFRouteGuideReachDestView();
                this.routeGuideReachDestView.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.Status", BindingMode.OneWay, new LanvaRex.Converters.Map.MFRouteGuideReachDestViewVisibilityConverter(), source: this));
                this.routeGuideReachDestView.SetBinding(BindingContextProperty, "RouteGuideReachDestViewModel");
                this.mapInnerStackLayout.Children.Add(this.routeGuideReachDestView);
            }
        }

        /// <summary>
        /// 地図上の各ボタンをタイマーによりフェードアウトさせる
        /// </summary>
        private void FadeOutButton()
        {
            // Fade-out goes to opacity 0.3 over 500 ms. The buttons stay dimmed rather than
            // hidden, so they can still be seen and tapped.
            this.ChangeOpacityOfButton(ButtonFadeOutOpacity, ButtonFadeOutAnimationTime);
        }

        /// <summary>
        /// 地図上の各ボタンをフェードインさせる
        /// </summary>
        private void FadeInButton()
        {
            // Fade-in goes to opacity 1 over 1 ms, which restores the buttons almost at once
            // instead of animating them slowly.
            this.ChangeOpacityOfButton(ButtonFadeInOpacity, ButtonFadeInAnimationTime);
        }

        /// <summary>
        /// 指定した透明度になるよう、一定時間で地図上の各ボタンの透明度を変更する
        /// </summary>
        /// <param name="opacity">透明度</param>
        /// <param name="animationTime">アニメーション時間（ミリ秒）</param>
        private void ChangeOpacityOfButton(double opacity, uint animationTime)
        {
            // Each call uses the null-conditional operator, so controls that do not exist yet are
            // skipped. A control created after a fade keeps its default opacity. FadeTo is not
            // awaited, so all the animations start together and this method returns at once.
            this.mapSearchBarView?.FadeTo(opacity, animationTime);

            // This condition is tested only for the VICS layout. Fading in always restores it.
            // Fading out dims it only when VicsModel.IsUseVics is false, so while VICS is in use
            // the layout keeps its current opacity. The exact == comparison works because only the
            // two constants are ever passed in.
            if (opacity == ButtonFadeInOpacity || MFMapVicsOrbisViewModel.Instance.VicsModel.IsUseVics == false)
            {
                this.mapVicsOrbisView?.MapVicsLayout?.FadeTo(opacity, animationTime);
            }

            // The Orbis image fades in both directions, with no VICS condition.
            this.mapVicsOrbisView?.MapOrbisImage?.FadeTo(opacity, animationTime);
            this.mapChangeScaleView?.FadeTo(opacity, animationTime);
            this.changeViewImage?.FadeTo(opacity, animationTime);
            this.traceImage?.FadeTo(opacity, animationTime);
            this.makePinImage?.FadeTo(opacity, animationTime);
            // The back image, show-entire image, notification label, transparent label and the
            // guide and result views are not listed here, so the fade messages never change their
            // opacity.
            this.viewSearchResultListImage?.FadeTo(opacity, animationTime);
        }

        #endregion
    }
}

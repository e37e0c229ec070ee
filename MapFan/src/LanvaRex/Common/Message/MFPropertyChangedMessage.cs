namespace LanvaRex.Common.Message
{
    /// <summary>
    /// プロパティ値設定時のメッセージクラス
    /// </summary>
    public class MFPropertyChangedMessage : MFMessageBase
    {
        /// <summary>
        /// 通知種別ENUM
        /// </summary>
        public enum MFMessage
        {
            /// <summary>
            /// オンラインモード切り替え
            /// </summary>
            ChangeOnlineMode = 0,

            /// <summary>
            /// オンラインキャッシュクリア
            /// </summary>
            ClearOnlineCache,

            /// <summary>
            /// ブックマークプロット実施
            /// </summary>
            PlotBookmark,

            /// <summary>
            /// 検索結果プロット実施
            /// </summary>
            PlotSearchResult,

            /// <summary>
            /// 履歴プロット実施
            /// </summary>
            PlotHistory,

            /// <summary>
            /// 検索プロット解除
            /// </summary>
            ClearSearchPlot,

            /// <summary>
            /// 検索/履歴プロット解除
            /// </summary>
            ClearSearchAndHistoryPlot,

            /// <summary>
            /// スケール変更
            /// </summary>
            ChangeScaleLevel,

            /// <summary>
            /// トレース表示切り替え
            /// </summary>
            TraceOnOff,

            /// <summary>
            /// 自車位置アイコン表示
            /// </summary>
            StartLocation,

            /// <summary>
            /// メニューを表示
            /// </summary>
            VisibleMenu,

            /// <summary>
            /// メニューを隠す
            /// </summary>
            HiddenMenu,

            /// <summary>
            /// スポット詳細を表示
            /// </summary>
            VisibleSpotInfo,

            /// <summary>
            /// スポット詳細を隠す
            /// </summary>
            HiddenSpotInfo,

            /// <summary>
            /// スポット詳細画面再表示
            /// </summary>
            ChangeSpotInfoStatus,

            /// <summary>
            /// スポットのブックマーク追加/編集
            /// </summary>
            BookmarkSpot,

            /// <summary>
            /// ブックマーク初期化設定
            /// </summary>
            InitBookmark,

            /// <summary>
            /// 地図上でスポット共有
            /// </summary>
            ShareSpot,

            /// <summary>
            /// HOME地点登録
            /// </summary>
            RegisterHomeSpot,

            /// <summary>
            /// WORK地点登録
            /// </summary>
            RegisterWorkSpot,

            /// <summary>
            /// 連絡先地点登録
            /// </summary>
            RegisterContactSpot,

            /// <summary>
            /// ルート探索結果画面からブックマーク追加/編集画面
            /// </summary>
            BookmarkRoute,

            /// <summary>
            /// 地図上でルート探索結果共有
            /// </summary>
            ShareRoute,

            /// <summary>
            /// 経由地ピン削除
            /// </summary>
            DeleteViaCell,

            /// <summary>
            /// ルート検索バー表示
            /// </summary>
            OpenRouteSearchIndicator,

            /// <summary>
            /// ルート検索バー非表示
            /// </summary>
            CloseRouteSearchIndicator,

            /// <summary>
            /// ルート検索バー キャンセル
            /// </summary>
            TapRouteSearchIndicatorCancel,

            /// <summary>
            /// ルート検索バー 戻る
            /// </summary>
            TapRouteSearchIndicatorBack,

            /// <summary>
            /// ルート設定点 GoToHere
            /// </summary>
            GoHere,

            /// <summary>
            /// ルート設定点 StopByHere
            /// </summary>
            StopByHere,

            /// <summary>
            /// ルートポイント設定画面
            /// </summary>
            RoutePointSetting,

            /// <summary>
            /// RoutePointSetting関連
            /// 検索ボタン押下
            /// </summary>
            RoutePointSettingSearch,

            /// <summary>
            /// 検索結果で場所選択
            /// </summary>
            RoutePointSettingSearchResult,

            /// <summary>
            /// ブックマーク一覧で場所選択
            /// </summary>
            RoutePointSettingBookmark,

            /// <summary>
            /// ブックマーク一覧で場所選択・キャンセル
            /// </summary>
            RoutePointSettingBookmarkCanceled,

            /// <summary>
            /// ルートポイント設定画面に戻る
            /// </summary>
            RoutePointSettingReturn,

            /// <summary>
            /// ブックマーク一覧からルート検索
            /// </summary>
            RouteSearchByBookmark,

            /// <summary>
            /// RoutePointSetting関連
            /// 周辺タップ押下
            /// </summary>
            RoutePointSettingCenterLocation,

            /// <summary>
            /// ガイド開始
            /// </summary>
            StartGuideMode,

            /// <summary>
            /// ガイド停止
            /// </summary>
            FinishGuideMode,

            /// <summary>
            /// 案内終了通知消去
            /// </summary>
            DismissReachDest,

            /// <summary>
            /// リルート
            /// </summary>
            ReRoute,

            /// <summary>
            /// 徒歩探索
            /// </summary>
            WalkHere,

            /// <summary>
            /// リルート検索中通知表示
            /// </summary>
            OpenReRouteIndicator,

            /// <summary>
            /// リルート検索中通知消去
            /// </summary>
            CloseReRouteIndicator,

            /// <summary>
            /// 検索結果一覧を初期化
            /// </summary>
            ClearSearchResult,

            /// <summary>
            /// 検索中通知表示
            /// </summary>
            OpenSearchIndicator,

            /// <summary>
            /// 検索中通知消去
            /// </summary>
            CloseSearchIndicator,

            /// <summary>
            /// データ有無のステータスが変わった
            /// </summary>
            OnChangedDataExistStatus,

            /// <summary>
            /// オンラインモード状態が変わった
            /// </summary>
            OnChangedChangeOnlineStatus,

            /// <summary>
            /// リソースのマスター版数チェック通知
            /// </summary>
            CheckResourceVersion,

            /// <summary>
            /// ネットワークの状態が変わった
            /// </summary>
            OnChangedNetwork,

            /// <summary>
            /// ニュースに未読があるのでバッジを更新する
            /// </summary>
            UpdateNewsBadge,

            /// <summary>
            /// ブックマークのインジケータを表示する
            /// </summary>
            OpenBookmarkIndicator,

            /// <summary>
            /// ブックマークのインジケータを隠す
            /// </summary>
            CloseBookmarkIndicator,

            /// <summary>
            /// 設定画面の削除
            /// </summary>
            DismissSettingPage,

            /// <summary>
            /// Members without explicit values are numbered by position. Inserting before the end
            /// renumbers every later member, including ProbeServiceToggleChange.
            /// </summary>
            EnableSampleVoice,

            DisableSampleVoice,

            /// <summary>
            /// Sent when member status changes, to trigger the related processing.
            /// </summary>
            UpdateMemberStatusInMemberManager, //会員状態の変更による処理

            OpenUpdateStatusIndicator,

            CloseUpdateStatusIndicator,

            /// <summary>
            /// Added members belong at the end so existing numeric values stay unchanged.
            /// </summary>
            FadeToButtonOnMap,

            //ProbeServiceトグルスイッチ変更時メッセージ
            ProbeServiceToggleChange
        }

        /// <summary>
        /// 通知種別
        /// </summary>
        public MFMessage Message { get; set; }

        #region "Constructor"
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MFPropertyChangedMessage()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="message">通知種別</param>
        /// <param name="parameter">メッセージパラメータ</param>
        public MFPropertyChangedMessage(MFMessage message, object parameter)
            : base(parameter)
        {
            // The parameterless constructor leaves Message at ChangeOnlineMode (0), a real message
            // type. Set it explicitly.
            this.Message = message;
        }
        #endregion
    }
}

namespace LanvaRex.Common.Message
{
    /// <summary>
    /// ページ遷移メッセージクラス
    /// </summary>
    public class MFPushPageMessage : MFMessageBase
    {
        /// <summary>
        /// メッセージ ENUM
        /// </summary>
        public enum MFMessage
        {
            /// <summary>
            /// ニュース一覧
            /// </summary>
            PushNews = 0,

            /// <summary>
            /// ニュース詳細
            /// </summary>
            PushNewsDetail,

            /// <summary>
            /// ルートポイント設定画面
            /// </summary>
            PushRoutePointSettings,

            /// <summary>
            /// ルート検索結果一覧画面
            /// </summary>
            PushRouteSearchResult,

            /// <summary>
            /// ルート探索結果画面
            /// </summary>
            PushRouteSearchResultView,

            /// <summary>
            /// ルートポイント設定画面に戻る
            /// </summary>
            PushBackRoutePointSettings,

            /// <summary>
            /// ルート検索結果一覧画面に戻る
            /// </summary>
            PushBackRouteSearchResult,

            /// <summary>
            ///　ルート検索結果画面を閉じる
            /// </summary>
            PushFinishRouteSearch,

            /// <summary>
            /// ブックマーク一覧画面
            /// </summary>
            PushBookmark,

            /// <summary>
            /// ダウンロード統計データの利用規約画面
            /// </summary>
            PushProbeSdkTerms,

            /// <summary>
            /// 設定画面
            /// </summary>
            PushSettings,

            /// <summary>
            /// データ管理画面
            /// </summary>
            PushDataManage,

            /// <summary>
            /// ダウンロード開始前の確認画面
            /// </summary>
            PushStartDownload,

            /// <summary>
            /// データ移動開始前の確認画面
            /// </summary>
            PushStartMoveData,

            /// <summary>
            /// ヘルプ画面
            /// </summary>
            PushHelp,

            /// <summary>
            /// 検索画面
            /// </summary>
            PushSearch,

            /// <summary>
            /// 検索結果一覧画面
            /// </summary>
            PushSearchResult,

            /// <summary>
            /// 周辺検索 コンビニ
            /// </summary>
            PushAroundSearchConvenienceStore,

            /// <summary>
            /// 周辺検索　駐車場
            /// </summary>
            PushAroundSearchParking,

            /// <summary>
            /// 周辺検索　ガソリンスタンド
            /// </summary>
            PushAroundSearchGasStation,

            /// <summary>
            /// 周辺検索　一覧
            /// </summary>
            PushAroundSearchAllGenre,

            /// <summary>
            /// 会員登録画面
            /// </summary>
            PushAccountInfo
        }

        #region "Property"
        /// <summary>
        /// Members are numbered by position from PushNews = 0. Reordering or inserting changes the
        /// value of every later entry. A message built with the parameterless constructor reads as
        /// PushNews unless Message is set.
        /// </summary>
        public MFMessage Message { get; set; }
        #endregion

        #region "Constructor"
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MFPushPageMessage()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="message">メッセージ ENUM</param>
        /// <param name="parameter">メッセージパラメータ</param>
        public MFPushPageMessage(MFMessage message, object parameter)
            : base(parameter)
        {
            // Parameter is passed to the base class unchanged and may be null.
            this.Message = message;
        }
        #endregion
    }
}

namespace LanvaRex.Common.Message
{
    /// <summary>
    /// 共通View表示メッセージクラス
    /// </summary>
    public class MFShowCommonViewMessage : MFMessageBase
    {
        /// <summary>
        /// メッセージ ENUM
        /// </summary>
        public enum MFMessage
        {
            /// <summary>
            /// 通知ダイアログ
            /// </summary>
            DisplayAlert = 0,

            /// <summary>
            /// 周辺検索ダイアログ
            /// </summary>
            DialogAround,

            /// <summary>
            /// ルート検索ポイント設定画面オプション操作ダイアログ
            /// </summary>
            DialogRouteSearchPointSettings,

            /// <summary>
            /// ルート検索道路検索設定画面オプション操作ダイアログ
            /// </summary>
            DialogRouteSearchRoadSelect,

            /// <summary>
            /// ルート検索案内確認ダイアログ
            /// </summary>
            DialogRouteGuideConfirm,

            /// <summary>
            /// ダイアログ非表示メッセージ
            /// </summary>
            DialogClose,

            /// <summary>
            /// その他のダイアログ
            /// </summary>
            DialogOther,

            /// <summary>
            /// 案内メニュー
            /// </summary>
            DialogRouteGuideMenu,

            /// <summary>
            /// The lifecycle values sit after the dialog entries. Appending keeps earlier numbers
            /// stable.
            /// </summary>
            OnActiveResume,

            OnPause,
        }

        #region "Property"
        /// <summary>
        /// Defaults to DisplayAlert (0) when constructed without arguments.
        /// </summary>
        public MFMessage Message { get; set; }
        #endregion

        #region "Constructor"
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MFShowCommonViewMessage()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="message">メッセージ ENUM</param>
        /// <param name="parameter">メッセージパラメータ</param>
        public MFShowCommonViewMessage(MFMessage message, object parameter)
            : base(parameter)
        {
            // Parameter is stored as given, null included.
            this.Message = message;
        }
        #endregion
    }
}

using MapFan.Resources;
using Xamarin.Forms;

namespace LanvaRex.Common
{
    /// <summary>
    /// ダイアログ生成パラメータクラス
    /// </summary>
    public class MFDialogParameter
    {
        /// <summary>
        /// ポジティブボタン押下イベントハンドラー
        /// </summary>
        public delegate void PositiveButtonTapEventHandler();

        /// <summary>
        /// ネガティブボタン、エクストラボタン押下イベントハンドラー
        /// </summary>
        public delegate void NegativeButtonTapEventHandler();

        #region "Property"
        /// <summary>
        /// タイトル
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// メッセージ
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// ポジティブボタンタイトル
        /// </summary>
        public string PositiveButtonTitle { get; set; }

        /// <summary>
        /// Public field rather than property. It may be null when the dialog has no positive
        /// action.
        /// </summary>
        public PositiveButtonTapEventHandler PositiveEvent;

        /// <summary>
        /// ネガティブボタンタイトル
        /// </summary>
        public string NegativeButtonTitle { get; set; }

        /// <summary>
        /// The negative handler type is also reused for ExtraEvent.
        /// </summary>
        public NegativeButtonTapEventHandler NegativeEvent;

        /// <summary>
        /// エクストラボタンタイトル
        /// </summary>
        public string ExtraButtonTitle { get; set; }

        /// <summary>
        /// The extra button shares the negative handler delegate type, so both take no arguments.
        /// </summary>
        public NegativeButtonTapEventHandler ExtraEvent;
        #endregion
    }
}

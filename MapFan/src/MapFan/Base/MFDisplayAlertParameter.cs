using System;

namespace MapFan.Base
{
    /// <summary>
    /// Alert表示パラメータクラス.
    /// </summary>
    public class MFDisplayAlertParameter
    {
        /// <summary>
        /// タイトル.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// メッセージ.
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// 了承ボタンの文言.
        /// </summary>
        public string Accept { get; set; }

        /// <summary>
        /// キャンセルボタンの文言.
        /// </summary>
        public string Cancel { get; set; }

        /// <summary>
        /// Alertを閉じた後の処理. 了承ならtrue.
        /// </summary>
        public Action<bool> Callback { get; set; }
    }
}

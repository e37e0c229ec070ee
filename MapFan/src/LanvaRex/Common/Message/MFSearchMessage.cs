namespace LanvaRex.Common.Message
{
    /// <summary>
    /// 検索結果 メッセージクラス
    /// </summary>
    public class MFSearchMessage : MFMessageBase
    {
        /// <summary>
        /// メッセージ ENUM
        /// </summary>
        public enum MFMessage
        {
            /// <summary>
            /// Members are numbered in order from 0. Adding one in the middle shifts the rest.
            /// </summary>
            ChangeKeyWord = 0,
            VisibleKeyboard,
            SearchDetail,            
            DeniedReadContacts,
            /// <summary>
            /// The two URL-scheme values differ only in whether the sender disposes itself. Keep
            /// them distinct.
            /// </summary>
            SearchFreeWordForURLScheme, //URLスキーム利用専用(自身を破棄しない)
            SearchFreeWord, //URLスキーム利用専用(自身を破棄する)           
        }

        #region "Property"
        /// <summary>
        /// Defaults to ChangeKeyWord (0) when created without arguments.
        /// </summary>
        public MFMessage Message { get; set; }
        #endregion

        #region "Constructor"
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MFSearchMessage()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="message">メッセージ ENUM</param>
        /// <param name="parameter">メッセージパラメータ</param>
        public MFSearchMessage(MFMessage message, object parameter)
            :base(parameter)
        {
            this.Message = message;
        }
        #endregion
    }
}

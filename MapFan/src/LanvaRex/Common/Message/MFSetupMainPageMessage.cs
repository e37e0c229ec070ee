namespace LanvaRex.Common.Message
{
    /// <summary>
    /// メインページセットアップメッセージ メッセージクラス
    /// </summary>
    public class MFSetupMainPageMessage : MFMessageBase
    {
        /// <summary>
        /// メッセージ ENUM
        /// </summary>
        public enum MFMessage
        {
            /// <summary>
            /// Values are positional from 0. Inserting a member renumbers those after it.
            /// </summary>
            MasterDetailPage = 0,
            LoginPage,
            TermsPage,
            ProbeSdkTermsPage,
        }

        #region "Property"
        /// <summary>
        /// Defaults to MasterDetailPage (0) when the parameterless constructor is used.
        /// </summary>
        public MFMessage Message { get; set; }
        #endregion

        #region "Constructor"
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MFSetupMainPageMessage()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="message">メッセージ ENUM</param>
        /// <param name="parameter">メッセージパラメータ</param>
        public MFSetupMainPageMessage(MFMessage message, object parameter)
            : base(parameter)
        {
            this.Message = message;
        }
        #endregion
    }
}

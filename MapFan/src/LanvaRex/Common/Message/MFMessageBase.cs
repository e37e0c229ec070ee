namespace LanvaRex.Common.Message
{
    /// <summary>
    /// メッセージクラス基底クラス
    /// </summary>
    public class MFMessageBase
    {
        #region "Property"
        /// <summary>
        /// パラメータ
        /// </summary>
        public object Parameter { get; set; }
        #endregion

        #region "Constructor"
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MFMessageBase()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="parameter">パラメータ</param>
        public MFMessageBase(object parameter)
        {
            // Stored as object. Receivers must cast it to the parameter class that matches each
            // message type.
            this.Parameter = parameter;
        }
        #endregion
    }
}

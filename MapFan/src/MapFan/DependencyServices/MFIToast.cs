namespace MapFan.DependencyServices
{
    /// <summary>
    /// トースト表示用のインターフェース.
    /// </summary>
    /// <remarks>トーストは、内部的には非UIスレッドのDispatcher上でViewControler/Activity経由で行うので、UIスレッドから呼んでも良い.</remarks>
    public interface MFIToast
    {
        /// <summary>
        /// トーストを表示する.
        /// </summary>
        /// <param name="message">メッセージ.</param>
        /// <param name="duration">表示時間(秒).</param>
        void Show(string message, int duration);
    }
}

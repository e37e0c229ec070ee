namespace MapFan.DependencyServices
{
    /// <summary>
    /// 画面周りの操作を行うインターフェース.
    /// </summary>
    public interface MFIDisplay
    {
        /// <summary>
        /// Dip単位の値をPx単位に変換.
        /// </summary>
        /// <param name="dip">dip値.</param>
        /// <returns>px値.</returns>
        double ConvertDipToPx(int dip);

        /// <summary>
        /// 画面の常時点灯のON/OFF.
        /// </summary>
        /// <param name="isEnabled">スリープ禁止フラグ.</param>
        void AlwaysScreen(bool isEnabled);
    }
}

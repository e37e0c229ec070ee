namespace MapFan.Views.SpotInfo
{
    /// <summary>
    /// スポットビューの表示なしフラグ
    /// </summary>
    public enum SpotViewSkip
    {
        /// <summary>
        /// Values follow declaration order; None is 3, not 0.
        /// </summary>
        LaterLabel,     //後に表示ステップがTOPの場合のみラベルあり
        LaterMiddle,    //後に表示ステップが最大以外の場合のみ中あり
        OnlyMiddle,     //自分が中ステップの場合のみ
        None            //なし
    }
}

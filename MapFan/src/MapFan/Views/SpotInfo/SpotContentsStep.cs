namespace MapFan.Views.SpotInfo
{
    /// <summary>
    /// Init is 0; steps after Invisible grow in view size.
    /// </summary>
    public enum SpotContentsStep
    {
        Init,		// 初期
        Invisible,	// 非表示ステップ ※スクロールエリアの最上部より下。PCのバージョンの中の実装で存在する
        Label,		// ラベルステップ
        Middle,		// 中ステップ
        FullScreen	// 最大ステップ
    };
}

namespace MapFan.Models.Settings
{
    /// <summary>
    /// Values follow declaration order; GroupHeader is 5 and VolumeSlider is 6.
    /// </summary>
    public enum MFSettingsDataModelType
    {
        Transition,         // 画面遷移
        Normal,             // その他の項目
        Switcher,           // スイッチ
        Slider,             // スライダー
        Dialog,             // ダイアログ
		GroupHeader,        // グループヘッダ
        VolumeSlider,       // 音量スライダ
    };
}

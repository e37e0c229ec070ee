namespace MapFan.Models.Help
{
    /// <summary>
    /// ヘルプリストアイテム(共通)モデル。
    /// </summary>
    public class MFHelpListItemModel : MFHelpListItemModelBase
    {
    }
}

/*
 * A help-list item that adds a detail label next to the title. The data source uses it only for
 * the map-data entry, with the detail label showing the loaded version.
 */
namespace MapFan.Models.Help
{
    /// <summary>
    /// ヘルプリストアイテム(詳細表示)モデル。
    /// </summary>
    public class MFHelpListDataDisplayModel : MFHelpListItemModelBase
    {
        private string detailLabel;

        /// <summary>
        /// 詳細ラベル。
        /// </summary>
        public string DetailLabel
        {
            get
            {
                return this.detailLabel;
            }
            set
            {
                this.SetProperty(ref this.detailLabel, value);
            }
        }
    }
}

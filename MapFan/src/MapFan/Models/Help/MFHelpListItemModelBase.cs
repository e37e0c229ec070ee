/*
 * Base for help-list rows, holding the item type that identifies which help entry a row stands for
 * and the title shown for it. Both setters go through the base class's SetProperty.
 */
using MapFan.Base;

namespace MapFan.Models.Help
{
    /// <summary>
    /// ヘルプリストアイテムの基底モデル。
    /// </summary>
    public class MFHelpListItemModelBase : MFDataModelBase
    {
        private MFHelpListItemType itemType;

        private string titleLabel;

        /// <summary>
        /// ヘルプリストのアイテム種別。
        /// </summary>
        public MFHelpListItemType ItemType
        {
            get
            {
                return this.itemType;
            }
            set
            {
                // The item type is how selection handling tells one row from another, because
                // titles are localized text.
                this.SetProperty(ref this.itemType, value);
            }
        }

        /// <summary>
        /// タイトルラベル。
        /// </summary>
        public string TitleLabel
        {
            get
            {
                return this.titleLabel;
            }
            set
            {
                this.SetProperty(ref this.titleLabel, value);
            }
        }
    }
}

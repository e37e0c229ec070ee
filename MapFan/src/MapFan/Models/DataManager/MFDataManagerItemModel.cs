/*
 * A bindable list-row model that holds an item type, a title and a flag for whether the row can be
 * selected. Each setter passes its backing field to the base class's SetProperty instead of
 * assigning it directly.
 */
using MapFan.Base;

namespace MapFan.Models.DataManager
{
    /// <summary>
    /// データ管理リスト項目モデル。
    /// </summary>
    internal class MFDataManagerItemModel : MFDataModelBase
    {
        private MFDataManagerItemType itemType;

        private string titleLabel;

        private bool disabled;

        /// <summary>
        /// タイプ。
        /// </summary>
        public MFDataManagerItemType ItemType
        {
            get
            {
                return this.itemType;
            }
            set
            {
                this.SetProperty(ref this.itemType, value);
            }
        }

        /// <summary>
        /// タイトル。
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

        /// <summary>
        /// 選択不可か。
        /// </summary>
        public bool Disabled
        {
            get
            {
                return this.disabled;
            }
            set
            {
                // A value of true marks the row as not selectable. Any code that lists or acts on
                // these rows must check this flag itself.
                this.SetProperty(ref this.disabled, value);
            }
        }
    }
}

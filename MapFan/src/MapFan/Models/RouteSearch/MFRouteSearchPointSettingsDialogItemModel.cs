using MapFan.Base;

using Xamarin.Forms;

namespace MapFan.Models.RouteSearch
{
    /// <summary>
    /// 経路探索 任意地点設定画面 リスト行モデル ダイアログ
    /// </summary>
    public class MFRouteSearchPointSettingsDialogItemModel : MFDataModelBase
    {
        /// <summary>
        /// 地点設定項目の種類
        /// </summary>
        public enum MFRouteSearchPointSettingsType
        {

            /// <summary>
            /// 検索して探す
            /// </summary>
            Search = 0,
            
            /// <summary>
            /// 地図中心地点から探す
            /// </summary>
            MapCenter = 1,

            /// <summary>
            /// 現在地から探す
            /// </summary>
            Current = 2,
            
            /// <summary>
            /// マイフォルダから選択する
            /// </summary>
            Bookmark = 3
        }

        /// <summary>
        /// 項目の種類
        /// </summary>
        private MFRouteSearchPointSettingsType type;

        /// <summary>
        /// アイコン
        /// </summary>
        private ImageSource icon;

        /// <summary>
        /// アイテム名
        /// </summary>        
        private string label;

        /// <summary>
        /// 行の種類
        /// </summary>
        public MFRouteSearchPointSettingsType Type
        {
            get
            {
                return this.type;
            }

            set
            {
                // Values 0 to 3 are explicit; code that stores or compares them as integers relies
                // on these numbers staying fixed.
                SetProperty(ref this.type, value, "Type");
            }
        }

        /// <summary>
        /// アイコン
        /// </summary>
        public ImageSource Icon
        {
            get
            {
                return this.icon;
            }

            set
            {
                SetProperty(ref this.icon, value, "Icon");
            }
        }

        /// <summary>
        /// 表示文字列
        /// </summary>
        public string Label
        {
            get
            {
                return this.label;
            }

            set
            {
                SetProperty(ref this.label, value, "Label");
            }
        }
    }
}

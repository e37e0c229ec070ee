using Xamarin.Forms;

namespace LanvaRex.Models.Map
{
    /// <summary>
    /// 地図画面 周辺検索ダイアログのアイテムモデル
    /// </summary>
    internal class MFMapDialogAroundItemModel
    {
        /// <summary>
        /// 周辺検索のスポット種別
        /// </summary>
        public enum MFAdoundSpotType
        {
            /// <summary>コンビニ</summary>
            ConvenienceStore,
            /// <summary>駐車場</summary>
            Parking,
            /// <summary>ガソリンスタンド</summary>
            GasStation,
            /// <summary>全ジャンル</summary>
            Genre
        }

        /// <summary>
        /// スポット種別
        /// </summary>
        public MFAdoundSpotType Type { get; set; }

        /// <summary>
        /// アイコン
        /// </summary>
        public ImageSource Icon { get; set; }

        /// <summary>
        /// ラベル
        /// </summary>
        public string Label { get; set; }
    }
}

using System;
using MapFan.Models.SpotInfo;

namespace LanvaRex.Common.Message.Parameter
{
    /// <summary>
    /// スポット検索情報取得時に渡すパラメータ
    /// </summary>
    public class MFSearchDetailParameter
    {
        /// <summary>
        /// グループコード
        /// </summary>
        /// <value>グループコード</value>
        public Int32 GroupCode { get; set; }

        /// <summary>
        /// チェーンコード
        /// </summary>
        /// <value>チェーンコード</value>
        public Int32 ChainCode { get; set; }

        /// <summary>
        /// データID開始番号
        /// </summary>
        /// <value>データID開始番号(データ取得データ、RecordSeq)</value>
        public Int32 RecordSeq { get; set; }

        /// <summary>
        /// スポットデータ取得後の処理
        /// </summary>
        /// <value>取得したスポットデータを引数に処理を実行</value>
        public Action<MFSpotInfoModel> Callback { get; set; }
    }
}

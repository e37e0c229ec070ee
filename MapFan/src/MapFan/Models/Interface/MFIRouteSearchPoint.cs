namespace MapFan.Models.Interface
{
    /// <summary>
    /// 経路始終端・交通手段地点情報インターフェース
    /// </summary>
    public interface MFIRouteSearchPoint
    {
        /// <summary>
        /// 優先度（1からの連番）
        /// </summary>
        int Priority { get; set; }
        /// <summary>
        /// 種類を表す施設属性コード
        /// </summary>
        string PstAttCode { get; set; }
        /// <summary>
        /// 交通手段コード(0:自動車[2:コミュニティバスを含む], 1:徒歩, 2:トラック)
        /// </summary>
        int RspType { get; set; }
        /// <summary>
        /// 緯度
        /// </summary>
        double Latitude { get; set; }
        /// <summary>
        /// 経度
        /// </summary>
        double Longitude { get; set; }
        /// <summary>
        /// 経由地コード
        /// </summary>
        string Code { get; set; }
    }
}

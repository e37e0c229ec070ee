namespace MapFan.Models.LocationControl
{
    /// <summary>
    /// 経路案内状態
    /// </summary>
    public enum RouteGuideStatus
    {
        /// <summary> なし </summary>				
        None,
        /// <summary> 歩行 </summary>				
        Walk,
        /// <summary> 自動車 </summary>				
        Car
    }
}

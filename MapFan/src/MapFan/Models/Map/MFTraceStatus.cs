namespace MapFan.Models.Map
{
    /// <summary>
    /// 追尾状態
    /// </summary>
    public enum MFTraceStatus
    {
        /// <summary> 追尾OFF・ヘディングアップOFF</summary>
        TraceOffPreviousHeadingUpOff,
        /// <summary> 追尾OFF・ヘディングアップON </summary>
        TraceOffPreviousHeadingUpOn,
        /// <summary> 追尾ON・ヘディングアップOFF</summary>
        TraceOnHeadingUpOff,
        /// <summary> 追尾ON・ヘディングアップON </summary>
        TraceOnHeadingUpOn
    }
}

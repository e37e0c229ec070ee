namespace LibBizSearchOnline
{
    /// <summary>
    /// 資源情報
    /// </summary>
    public class MFResourceInfo
    {
        /// <summary>
        /// コード
        /// </summary>
        public string Code
        {
            get;
            set;
        }

        /// <summary>
        /// サイズ
        /// </summary>
        public int Size
        {
            get;
            set;
        }

        /// <summary>
        /// 幅
        /// </summary>
        public int Width
        {
            get;
            set;
        }

        /// <summary>
        /// 高さ
        /// </summary>
        public int Height
        {
            get;
            set;
        }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// パス
        /// </summary>
        public string Path
        {
            get;
            set;
        }
    }
}

using MapFan.Base;

namespace MapFan.Pages
{
    /// <summary>
    /// 起動画面. 起動処理と地図リソースのダウンロードの間に表示する.
    /// </summary>
    public partial class MFFirstPage : MFPageBase
    {
        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public MFFirstPage()
        {
            InitializeComponent();
        }
    }
}

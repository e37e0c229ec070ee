using Xamarin.Forms;

namespace MapFan.Views.CustomRenderers
{
    /// <summary>
    /// 検索入力欄.
    /// </summary>
    public class MFSearchEntry : Entry
    {
        /// <summary>
        /// 入力完了コマンドを実行できるか.
        /// </summary>
        public bool CanExecuteCommand { get; set; } = true;
    }
}

using LanvaRex.Common;
namespace MapFan.Common
{
    /// <summary>
    /// 汎用アラート表示用のインターフェース.
    /// </summary>
    public interface MFISimpleAlertDialog
    {
        /// <summary>
        /// ダイアログを表示する.
        /// </summary>
        /// <param name="parameter">アラートのパラメータ.</param>
        void Show(MFDialogParameter parameter);

        /// <summary>
        /// ダイアログを閉じる.
        /// </summary>
        /// <remarks>AndroidでのみActivity.Finishなどを経由して呼ばれる可能性がある.</remarks>
        void Dismiss();
    }
}

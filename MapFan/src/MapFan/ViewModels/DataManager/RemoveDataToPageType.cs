/*
 * Six targets for where to go after data removal, valued from zero in declared order. The last
 * three pair a destination with a removal step.
 */
namespace MapFan.ViewModels.DataManager
{
    public enum RemoveDataToPageType
    {
        ApplicationExit,
        DataManagerList,
        ConfirmDonwload,
        PopAsyncWithDeleteFrom, // データ管理リストから呼ばれた場合は、戻る際にDeleteFromを行う。
        ApplicationExitWithDeleteFrom, // 終了処理中にDeleteFromが呼ばれた場合(APドロ対応)
        ApplicationExitWithDeleteTo, // 終了処理中にDeleteToが呼ばれた場合(起動時前回失敗の復帰)
    }
}

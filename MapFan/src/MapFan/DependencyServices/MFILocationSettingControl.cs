using System.Threading.Tasks;
using LibLocation;

namespace MapFan.DependencyServices
{
    /// <summary>
    /// 現在地の設定を制御するインターフェース.
    /// </summary>
    public interface MFILocationSettingControl
    {
        /// <summary>
        /// 内部処理で現在地の設定の制御を行う
        /// </summary>
        /// <param name="locationMnager">位置情報管理クラス.</param>
        /// <returns>非同期用タスク</returns>
        /// <remarks>設定不備の場合はダイアログを表示しアプリ終了.</remarks>
        Task CheckLocationModeSetting(MFLocationManager locationMnager);

        /// <summary>
        /// 現在地の取得が拒否された場合の取扱.
        /// 拒否された場合はダイアログを表示しアプリ終了
        /// </summary>
        /// <param name="failCause">拒否された際のレスポンス.</param>
        /// <returns>拒否された場合はTrue</returns>
        bool CheckLocationDeniedSettingFail(int failCause);

        /// <summary>
        /// Goolge Play Serviceのバージョンチェック.
        /// </summary>
        /// <returns>チェック結果.</returns>
        /// https://developer.android.com/reference/com/google/android/gms/common/ConnectionResult.html#public-methods
        int GetGooglePlayServiceEnableValue();

        /// <summary>
        /// Google Play Serviceが有効でない場合のエラーダイアログ表示
        /// </summary>
        /// <param name="errorCode"> Code for why the service is not available. </param>
        void ShowGooglePlayServiceDisableDialog(int errorCode);
    }
}

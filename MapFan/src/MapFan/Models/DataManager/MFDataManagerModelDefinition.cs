/*
 * Maps the app's enum for where moved data is saved onto the SDK's download save-folder enum.
 * Internal storage and SD card map one to one.
 */
using LibMapFanSdk.Download;
using LibLanvaRexSdk.Download;

namespace MapFan.Models.DataManager
{
    /// <summary>
    /// データ管理モデル定義。
    /// </summary>
    public class MFDataManagerModelDefinition
    {
        /// <summary>
        /// 保存先を示すEnumをConverterで使える形式のタイプに変換する。
        /// </summary>
        /// <param name="moveDataSaveFolderType">保存先を示すEnum</param>
        /// <returns>SDK用の保存先情報</returns>
        public static MFXDownloadSaveFolderType ConverSaveFolderType(MFMoveDataSaveFolderType moveDataSaveFolderType)
        {
            if (moveDataSaveFolderType == MFMoveDataSaveFolderType.InternalStorage)
            {
                return MFXDownloadSaveFolderType.InternalStorage;
            }
            else if (moveDataSaveFolderType == MFMoveDataSaveFolderType.SdCard)
            {
                return MFXDownloadSaveFolderType.SdCard;
            }
            // Any other value of the source enum falls back to internal storage, so the method
            // never fails and never returns an unmapped value.
            return MFXDownloadSaveFolderType.InternalStorage;
        }
    }
}

/*
 * Wraps a native orbis manager and re-raises its completion callbacks as .NET events. The
 * constructor creates the native manager and registers this object as its listener.
 * DownloadOrbisFile and LoadOrbis forward to the native manager. Results arrive later through the
 * two OnComplete callbacks, which translate native result codes into SDK enums and raise
 * DownloadFinished or DataLoaded. Dispose detaches the listener and releases the native manager.
 */
using System;
using JP.Garbevia.Mapfan.Smartdk.Android.Utility;
using LibLanvaRexSdk.Map;

namespace LibMapFanSdk.Map
{
    /// <summary>
    /// オービスファイルのダウンロード完了イベントデータ
    /// </summary>
    public class MFXOrbisDownloadEventArgs : EventArgs
    {
        /// <summary>
        /// Set only inside this assembly. It holds the native download result after translation, so
        /// subscribers never see the native enum.
        /// </summary>
        public MFXOrbisFileDownloadResult Result { get; internal set; }
    }

    /// <summary>
    /// オービスデータの読み込み完了イベントデータ
    /// </summary>
    public class MFXOrbisLoadEventArgs : EventArgs
    {
        public MFXOrbisLoadResult Result { get; internal set; }
        /// <summary>
        /// Set by the load callback to a new MFXOrbis wrapper for whatever orbis object the native
        /// side passed. The callback does this regardless of Result, so check Result before using
        /// it.
        /// </summary>
        public MFXOrbis Orbis { get; internal set; }
    }

    /// <summary>
    /// MapFan SDK オービスマネージャ
    /// </summary>
    public class MFXOrbisManager : Java.Lang.Object, IOnOrbisListener
    {
        /// <summary>
        /// オービスのダウンロードが完了した時に発生します。
        /// </summary>
        public event MFXOrbisDownloadEventHandler DownloadFinished;

        /// <summary>
        /// オービスデータの読み込みが完了した時に発生します。
        /// </summary>
        public event MFXOrbisLoadEventHandler DataLoaded;

        // オービスのマネージャオブジェクト
        private OrbisManager nativeOrbisManager;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MFXOrbisManager()
        {
            // The field is assigned before registration, so the native manager exists when
            // SetOrbisListener is called.
            nativeOrbisManager = new OrbisManager();
            // Registering this object routes the native download and load completions to the
            // OnComplete methods. Without it, neither event would be raised.
            nativeOrbisManager.SetOrbisListener(this);
        }

        /// <summary>
        /// オービスファイルをダウンロードします。
        /// </summary>
        public void DownloadOrbisFile()
        {
            // The null-conditional turns the call into a no-op once Dispose has cleared the field.
            // The same holds for LoadOrbis.
            nativeOrbisManager?.DownloadOrbisFile();
        }

        /// <summary>
        /// オービスファイルを読み込みます。
        /// </summary>
        public void LoadOrbis()
        {
            nativeOrbisManager?.LoadOrbis();
        }

        /// <summary>
        /// オービスファイルのダウンロード完了時に呼び出されます。
        /// </summary>
        /// <param name="result">ダウンロード結果</param>
        public void OnCompleteOrbisFileDownload(OnOrbisListenerOrbisFileDownloadResult result)
        {
            // イベントを発生させます
            DownloadFinished?.Invoke(
                this,
                new MFXOrbisDownloadEventArgs()
                {
                    Result = ConvertDownloadResultFromNative(result),
                }
            );
        }

        /// <summary>
        /// オービスファイルの読み込み完了時に呼び出されます。
        /// </summary>
        /// <param name="result">読み込み結果</param>
        /// <param name="orbis">オービスデータ</param>
        public void OnCompleteOrbisLoad(OnOrbisListenerOrbisLoadResult result, Orbis orbis)
        {
            // イベントを発生させます
            DataLoaded?.Invoke(
                this,
                new MFXOrbisLoadEventArgs()
                {
                    Result = ConvertLoadResultFromNative(result),
                    Orbis = new MFXOrbis(orbis),
                }
            );
        }

        // ダウンロード結果をMFXOrbisFileDownloadResultに変換
        private MFXOrbisFileDownloadResult ConvertDownloadResultFromNative(OnOrbisListenerOrbisFileDownloadResult result)
        {
            // Compares the native value against each known case in turn. Any value not listed,
            // such as a code added on the native side later, falls through to Unknown instead of
            // throwing.
            if (result == OnOrbisListenerOrbisFileDownloadResult.Success)
            {
                return MFXOrbisFileDownloadResult.Success;
            }
            else if (result == OnOrbisListenerOrbisFileDownloadResult.SuccessNoUpdate)
            {
                return MFXOrbisFileDownloadResult.SuccessNoUpdate;
            }
            else if (result == OnOrbisListenerOrbisFileDownloadResult.FailedVersionCheck)
            {
                return MFXOrbisFileDownloadResult.FailedVersionCheck;
            }
            else if (result == OnOrbisListenerOrbisFileDownloadResult.FailedDownload)
            {
                return MFXOrbisFileDownloadResult.FailedDownload;
            }
            else if (result == OnOrbisListenerOrbisFileDownloadResult.FailedDecompress)
            {
                return MFXOrbisFileDownloadResult.FailedDecompress;
            }
            else
            {
                return MFXOrbisFileDownloadResult.Unknown;
            }
        }

        // 読み込み結果をMFXOrbisLoadResultに変換
        private MFXOrbisLoadResult ConvertLoadResultFromNative(OnOrbisListenerOrbisLoadResult result)
        {
            if (result == OnOrbisListenerOrbisLoadResult.Success)
            {
                return MFXOrbisLoadResult.Success;
            }
            else if (result == OnOrbisListenerOrbisLoadResult.FailedFileNotExist)
            {
                return MFXOrbisLoadResult.ErrorFileNotExist;
            }
            else if (result == OnOrbisListenerOrbisLoadResult.FailedFileUnavailable)
            {
                // The native FailedFileUnavailable result is reported to SDK users as
                // ErrorFileDecode.
                return MFXOrbisLoadResult.ErrorFileDecode;
            }
            else
            {
                return MFXOrbisLoadResult.Unknown;
            }
        }

        /// <summary>
        /// Releases the native manager only on an explicit dispose, not from the finalizer path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The null check makes a second Dispose call skip the release. The listener is
                // removed before the native object is disposed, and the field is then cleared so
                // later calls do nothing.
                if (nativeOrbisManager != null)
                {
                    nativeOrbisManager.RemoveOrbisListener();
                    nativeOrbisManager.Dispose();
                    nativeOrbisManager = null;
                }
            }
            // Runs on both the disposing and finalizing paths, so the base Java object is always
            // released.
            base.Dispose(disposing);
        }
    }
}

using System;
using LibLanvaRexSdk.Map;

namespace LibMapFanSdk.Map {
    using System;
    using Android.Views;
    using Java.Util;
    using JP.Garbevia.Mapfan.Smartdk.Android.Map;

    /// <summary>
    /// Event Information Class When Manage Map Resource Download is Completed
    /// </summary>
    public class MFXMapManagerDownloadEventArgs : EventArgs
    {
        /// <summary>
        /// Get Map Resource Download Result
        /// </summary>
        public MFXMapManagerDownloadResult Result { get; internal set; }
    }

    /// <summary>
    /// Event Information Class When Map Resource Version Confirmation is Completed
    /// </summary>
    public class MFXMapManagerResourceVersionCheckEventArgs : EventArgs
    {
        /// <summary>
        /// Get Map Resource Version Confirmation Result
        /// </summary>
        public MFXMapManagerResourceVersionCheckResult Result { get; internal set; }
    }

    /// <summary>
    /// Wraps the native MapManager and raises download and version-check results as .NET events. It
    /// registers itself as the native resource listener in its constructor.
    /// </summary>
    public class MFXMapManager 
        : Java.Lang.Object, IOnMapResourceListener, IEventListener, Android.Runtime.IJavaObject, System.IDisposable
    {
        /// <summary>
        /// Event Handler Map Resource Download is Complete
        /// </summary>
        public delegate void MFXMapManagerDownloadEventHandler(object sender, MFXMapManagerDownloadEventArgs args);
        /// <summary>
        /// Map Resource Version Confirmation is Complete
        /// </summary>
        public delegate void MFXMapManagerResourceVersionCheckEventHandler(object sender, MFXMapManagerResourceVersionCheckEventArgs args);

        /// <summary>
        /// A Map Resource Download is Complete
        /// </summary>
        public event MFXMapManagerDownloadEventHandler DownloadFinished;

        /// <summary>
        ///  Map Resource Version Confirmation is Complete
        /// </summary>
        public event MFXMapManagerResourceVersionCheckEventHandler VersionCheckFinished;

        /// <summary>
        /// Map Manager Class
        /// </summary>
        MapManager nativeMapManager;

        /// <summary>
        /// Constructor
        /// </summary>
        public MFXMapManager()
        {
            // Result callbacks only reach this wrapper once it is set as the resource listener
            // below, so creating the manager and registering must happen together.
            nativeMapManager = new MapManager ();

            // A constructor never returns null in C#, so this test only matters after Dispose sets
            // the field to null.
            if (nativeMapManager != null)
            {
                nativeMapManager.SetMapResourceListener (this);
            }
        }

        /// <summary>
        /// Start a Map Resource Download
        /// </summary>
        public void DownloadResource ()
        {
            // After Dispose the call is silently skipped and no DownloadFinished event will
            // follow.
            if (nativeMapManager != null)
            {
                nativeMapManager.DownloadResource ();
            }
        }
        
        /// <summary>
        /// Start Map Resource Version Confirmaation
        /// </summary>
        public void CheckResourceVersion ()
        {
            // After Dispose the call is silently skipped and no VersionCheckFinished event will
            // follow.
            if (nativeMapManager != null)
            {
                nativeMapManager.CheckResourceVersion ();
            }
        }

        /// <summary>
        ///  Whether License of Online Map Resource is Acquired
        /// 
        /// Currently returns true. 
        /// </summary>
        public bool IsExistResource ()
        {
            // Always returns true, whatever the state of the native manager.
            return true;
        }

        /// <summary>
        /// Called by the SDK when a resource download has completed.
        /// </summary>
        /// <param name="result">
        /// result [OnMapResourceListener.MapResourceDownloadResult]
        /// [SUCCESS] Successful download<br/>
        /// [FAILED_DOWNLOAD] Failed download, or the operation was cancelled by the user<br/>
        /// [FAILED_DECOMPRESS] Successfully downloaded, but failed to decompress<br/>
        /// </param>
        public void OnCompleteMapResourceDownload(OnMapResourceListenerMapResourceDownloadResult result)
        {
            // Local copy avoids a race with a subscriber detaching before the call.
            var handler = DownloadFinished;
            if (handler != null)
            {
                // Success maps directly; every other value goes through the converter, which gives
                // an answer for unknown values as well.
                if (result == OnMapResourceListenerMapResourceDownloadResult.Success)
                {
                    handler(this, new MFXMapManagerDownloadEventArgs ()
                    {
                        Result = MFXMapManagerDownloadResult.Success,
                    });
                }
                else
                {
                    // Values not listed in the converter become FailedUnknown rather than
                    // throwing.
                    var r = ConvertDownloadResultFromNative(result);
                    handler(this, new MFXMapManagerDownloadEventArgs ()
                    {
                        Result = r,
                    });
                }
            }
        }

        /// <summary>
        /// Called by the SDK when the version has been checked.
        /// </summary>
        /// <param name="result">
        /// result [OnMapResourceListener.CheckResourceVersionResult]
        /// [SUCCESS_NEED_UPDATE] Successful version confirmation, update required<br/>
        /// [SUCCESS_NO_UPDATE] Successful version confirmation, no update required<br/>
        /// [FAILED_VERSION_CHECK] Failed version confirmation<br/>
        /// </param>

        public void OnCompleteCheckResourceVersion(OnMapResourceListenerCheckResourceVersionResult result)
        {
            var handler = VersionCheckFinished;
            if (handler != null)
            {
                // SuccessNeedUpdate maps directly; other values are handled by the converter.
                if (result == OnMapResourceListenerCheckResourceVersionResult.SuccessNeedUpdate)
                {
                    handler(this, new MFXMapManagerResourceVersionCheckEventArgs ()
                    {
                        Result = MFXMapManagerResourceVersionCheckResult.SuccessNeedUpdate,
                    });
                }
                else
                {
                    var r = ConvertResourceVersionCheckResultFromNative(result);
                    
                    handler(this, new MFXMapManagerResourceVersionCheckEventArgs ()
                    {
                        Result = r,
                    });
                }
            }
        }

        /// <summary>
        /// Maps each known native value to its wrapper value; any value not handled here, such as
        /// one added later by the SDK, becomes FailedUnknown.
        /// </summary>
        MFXMapManagerDownloadResult ConvertDownloadResultFromNative(OnMapResourceListenerMapResourceDownloadResult result)
        {
            if (result == OnMapResourceListenerMapResourceDownloadResult.Success)
            {
                return MFXMapManagerDownloadResult.Success;
            }
            else if (result == OnMapResourceListenerMapResourceDownloadResult.FailedDownload)
            {
                return MFXMapManagerDownloadResult.FailedDownload;
            }
            else if (result == OnMapResourceListenerMapResourceDownloadResult.FailedDecompress)
            {
                return MFXMapManagerDownloadResult.FailedDecompress;
            }
            else
            {
                return MFXMapManagerDownloadResult.FailedUnknown;
            }
        }

        /// <summary>
        /// Same mapping pattern as the download result; values not handled here become
        /// FailedUnknown.
        /// </summary>
        MFXMapManagerResourceVersionCheckResult ConvertResourceVersionCheckResultFromNative(OnMapResourceListenerCheckResourceVersionResult result)
        {
            if (result == OnMapResourceListenerCheckResourceVersionResult.SuccessNeedUpdate)
            {
                return MFXMapManagerResourceVersionCheckResult.SuccessNeedUpdate;
            }
            else if (result == OnMapResourceListenerCheckResourceVersionResult.SuccessNoUpdate)
            {
                return MFXMapManagerResourceVersionCheckResult.SuccessNoUpdate;
            }
            else if (result == OnMapResourceListenerCheckResourceVersionResult.FailedVersionCheck)
            {
                return MFXMapManagerResourceVersionCheckResult.FailedVersionCheck;
            }
            else
            {
                return MFXMapManagerResourceVersionCheckResult.FailedUnknown;
            }
        }

        /// <summary>
        /// Releases the native manager only on explicit disposal, then nulls it so the public
        /// methods become no-ops instead of using a disposed object.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (disposing)
            {
                if (nativeMapManager != null)
                {
                    nativeMapManager.Dispose ();
                    nativeMapManager = null;
                }
            }

            // The base class releases the Java peer handle, so this must run even when disposing
            // is false.
            base.Dispose (disposing);
        }

    }
}

/*
 * Wraps the probe SDK's ProbeService behind one shared object so callers need not pass an Android
 * context themselves. Each method writes a Debug log entry through MFLibLog, then forwards to the
 * matching static ProbeService method, adding Forms.Context where that method takes one. No state
 * is kept here beyond the singleton itself.
 */
using System;
using LibLog;
using Xamarin.Forms;

namespace LibProbeSdk
{
    public class MFLibProbeSdk
    {
        // singleton
        private static Lazy<MFLibProbeSdk> instance = new Lazy<MFLibProbeSdk>(() => { return new MFLibProbeSdk(); });

        public static MFLibProbeSdk Instance
        {
            get
            {
                return instance.Value;
            }
        }

        /// <summary>
        /// Being private, the constructor leaves Instance as the only way to get an object.
        /// </summary>
        private MFLibProbeSdk()
        {
        }

        public void StartForegroundService()
        {
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "Start");
            // The current Forms.Context is read on every call, so Forms must be initialised before
            // any of these methods run.
            Com.Lorvalin.Probesdk.ProbeService.StartForegroundService(Forms.Context);
        }

        public void StartBackgroundService()
        {
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "Start");
            Com.Lorvalin.Probesdk.ProbeService.StartBackgroundService(Forms.Context);
        }

        public void StopService()
        {
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "Start");
            // Unlike the other calls, stopping passes no context.
            Com.Lorvalin.Probesdk.ProbeService.StopService();
        }

        public void EnableService()
        {
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "Start");
            Com.Lorvalin.Probesdk.ProbeService.EnableService(Forms.Context);
        }

        public void DisableService()
        {
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "Start");
            Com.Lorvalin.Probesdk.ProbeService.DisableService(Forms.Context);
        }

        public void SetVendorId(string vendorId)
        {
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "Start");
            // The identifier goes through unchecked; null or empty handling is left to
            // ProbeService.
            Com.Lorvalin.Probesdk.ProbeService.SetVendorId(Forms.Context, vendorId);
        }

        public void SetUserId(string userId)
        {
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "Start");
            Com.Lorvalin.Probesdk.ProbeService.SetUserId(Forms.Context, userId);
        }

        public void SetAppName(string appName)
        {
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "Start");
            Com.Lorvalin.Probesdk.ProbeService.SetAppName(Forms.Context, appName);
        }
        public void SetAppVer(string appVer)
        {
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "Start");
            Com.Lorvalin.Probesdk.ProbeService.SetAppVer(Forms.Context, appVer);
        }
    }
}

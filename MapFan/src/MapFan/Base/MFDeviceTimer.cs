using System;
using System.Threading;

namespace MapFan.Base
{
    /// <summary>
    /// 一定周期で処理を呼び出すタイマー. 処理はUIスレッド以外から呼ばれる.
    /// </summary>
    public class MFDeviceTimer
    {
        /// <summary>
        /// 周期.
        /// </summary>
        readonly TimeSpan interval;

        /// <summary>
        /// 周期ごとの処理.
        /// </summary>
        readonly Action callback;

        /// <summary>
        /// タイマー.
        /// </summary>
        Timer timer;

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public MFDeviceTimer(TimeSpan interval, Action callback)
        {
            this.interval = interval;
            this.callback = callback;
        }

        /// <summary>
        /// タイマー開始. 周期はここから数える.
        /// </summary>
        public void Start()
        {
            Stop();
            timer = new Timer(_ => callback(), null, interval, interval);
        }

        /// <summary>
        /// タイマー停止.
        /// </summary>
        public void Stop()
        {
            timer?.Dispose();
            timer = null;
        }
    }
}

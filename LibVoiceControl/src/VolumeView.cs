/*
 * A shared Forms element that re-raises the native slider's touch and progress events to
 * subscribers. The platform renderer calls the internal raise methods. Each event is skipped when
 * it has no handlers.
 */
using System;
using Xamarin.Forms;

namespace LibVoiceControl
{
    // プラットフォーム共通の処理（ViewのSubclass化）
    public class VolumeView : View
    {
        public event EventHandler OnStartTrackingTouch;
        public event EventHandler OnProgressChanged;
        public event EventHandler OnStopTrackingTouch;

        internal void StartTrackingTouch()
        {
            OnStartTrackingTouch?.Invoke(this, new System.EventArgs());
        }

        internal void ProgressChanged()
        {
            OnProgressChanged?.Invoke(this, new EventArgs());
        }

        internal void StopTrackingTouch()
        {
            OnStopTrackingTouch?.Invoke(this, new EventArgs());
        }
    }
}

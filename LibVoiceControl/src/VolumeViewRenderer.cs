/*
 * An Android renderer that shows a VolumeView as a SeekBar bound to the music stream volume. The
 * constructor points the activity's hardware volume keys at the music stream. It also registers a
 * receiver for volume-change broadcasts, which copies the current volume back into the bar.
 * Dispose unregisters that receiver. OnElementChanged sets the bar's range from the stream,
 * forwards touch and progress events to the element, and writes user changes to the stream.
 */
using System;
using Android.Content;
using Android.Media;
using Android.Widget;
using LibVoiceControl;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(VolumeView), typeof(VolumeViewRenderer))]
namespace LibVoiceControl
{
    public class VolumeViewRenderer : ViewRenderer<VolumeView, SeekBar>
    {
        /// <summary>
        /// OnReceive compares the incoming intent's action against this string.
        /// </summary>
        const string volumeChangedKey = "android.media.VOLUME_CHANGED_ACTION";
        AudioManager audioManager;
        SeekBar seekBar;

        MFVolumeChangedKeyReceiver receiver;

        Android.App.Activity activity;

        public VolumeViewRenderer() : base()
        {
            audioManager = (AudioManager)Context.GetSystemService(Context.AudioService);
            seekBar = new SeekBar(Context);

            // The renderer's context must be an Activity, or this cast throws
            // InvalidCastException.
            activity = (Android.App.Activity)Context;
            activity.VolumeControlStream = Stream.Music;

            using (var intentFilter = new IntentFilter())
            {
                intentFilter.AddAction(volumeChangedKey);
                receiver = new MFVolumeChangedKeyReceiver(this);
                activity.RegisterReceiver(receiver, intentFilter);
            }


        }

        protected override void OnElementChanged(ElementChangedEventArgs<VolumeView> e)
        {
            base.OnElementChanged(e);

            // Handlers are attached only on the first attach. If a new element replaces an old
            // one, nothing is rewired.
            if (e.OldElement == null)
            {
                var volumeView = e.NewElement;
                if (volumeView != null)
                {
                    // For example, with a maximum of 15 and a current volume of 7, the bar starts
                    // at position 7 of 15.
                    seekBar.Max = audioManager.GetStreamMaxVolume(Stream.Music);
                    seekBar.Progress = audioManager.GetStreamVolume(Stream.Music);

                    SetNativeControl(seekBar);
                    seekBar.StartTrackingTouch += (sender, eventArgs) =>
                    {
                        volumeView?.StartTrackingTouch();
                    };
                    seekBar.ProgressChanged += (sender, eventArgs) =>
                    {
                        // Only user drags write the volume. Progress set by the receiver raises
                        // this event with FromUser false, so the value just read is not written
                        // back. Flags 0 shows no system volume UI.
                        if (eventArgs.FromUser)
                        {
                            audioManager.SetStreamVolume(Stream.Music, seekBar.Progress, 0);
                        }

                        volumeView?.ProgressChanged();
                    };
                    seekBar.StopTrackingTouch += (sender, eventArgs) =>
                    {
                        // The final position is written again when the touch ends.
                        audioManager.SetStreamVolume(Stream.Music, seekBar.Progress, 0);

                        volumeView?.StopTrackingTouch();
                    };
                }
            }
        }

        // デストラクタ代わり
        protected override void Dispose(bool disposing)
        {
            // Unregisters the receiver on the first dispose only. It was registered in the constructor.
            if (receiver != null)
            {
                activity.UnregisterReceiver(receiver);
                receiver = null;
            }

            base.Dispose(disposing);
        }

        public class MFVolumeChangedKeyReceiver : BroadcastReceiver
        {
            VolumeViewRenderer volumeViewRenderer;

            public MFVolumeChangedKeyReceiver(VolumeViewRenderer viewRenderer)
            {
                volumeViewRenderer = viewRenderer;
            }

            public override void OnReceive(Context context, Intent intent)
            {
                if (intent.Action == volumeChangedKey)
                {
                    // The stream volume is re-read from AudioManager rather than taken from the
                    // intent. The resulting ProgressChanged still reaches the element.
                    volumeViewRenderer.seekBar.Progress = volumeViewRenderer.audioManager.GetStreamVolume(Stream.Music);
                }
            }
        }
    }
}

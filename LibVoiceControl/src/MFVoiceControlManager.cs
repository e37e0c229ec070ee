/*
 * Wraps the Android audio, telephony and vibrator services behind one lazily created shared
 * instance. Before playback, callers request transient, duckable music focus. Afterwards they
 * release it with FinishDucking. This instance is the focus listener in both calls, so the abandon
 * matches the request. Call state, ringer mode and vibration are read from the system services or
 * triggered on demand.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Media;
using Android.OS;
using Android.Telephony;
using Android.Views;

namespace LibVoiceControl
{
    public class MFVoiceControlManager : Java.Lang.Object, AudioManager.IOnAudioFocusChangeListener
    {
        AudioManager audioManager;
        
        // Singleton保持
        static Lazy<MFVoiceControlManager> instance = new Lazy<MFVoiceControlManager>(() => 
        {
            return new MFVoiceControlManager();
        });
        /// <summary>
        /// The first read of Instance runs the factory. Lazy's default thread-safety mode makes
        /// concurrent first reads share a single object.
        /// </summary>
        public static MFVoiceControlManager Instance => instance.Value;

        public bool EnableMuteOnMannerMode { get; set; }
        public bool EnableDucking { get; set; } = true;

        public bool IsTelephoneUsed
        {
            get
            {
                // If the service lookup returns null, the property reports false.
                var telephonyManager = ((TelephonyManager)Xamarin.Forms.Forms.Context.GetSystemService(Context.TelephonyService));
                if (telephonyManager != null)
                {
                    // Idle and any state not listed fall through to false. Ringing or an active
                    // call counts as in use.
                    switch (telephonyManager.CallState)
                    {
                        case CallState.Idle:
                            break;

                        case CallState.Ringing:
                        case CallState.Offhook:
                            return true;
                    }
                }
                return false;
            }
        }


        public enum MFRingerMode
        {
            Unknown = -1,
            Silent = 0,
            Vibrate = 1,
            Normal = 2,
        }

        /// <summary>
        /// The raw integer is cast directly, so a value outside the named members still converts
        /// without error.
        /// </summary>
        public MFRingerMode RingerMode => (MFRingerMode)audioManager.RingerMode;

        long vibrationDuration = 500;
        public long VibrationDuration
        {
            get => vibrationDuration;
            set
            {
                // Negative durations are clamped, so setting -100 stores 0.
                vibrationDuration = Math.Max(0, value);
            }
        }


        public MFVoiceControlManager()
        {
            audioManager = (AudioManager)Android.App.Application.Context.GetSystemService(Context.AudioService);
        }

        /// <returns>true: Ducking が不要な場合、またはオーディオフォーカスの取得に成功した場合。false: 取得に失敗した場合</returns>
        public bool ReflectDuckingAndMuteOnMannerModeProperty()
        {
            // The || short-circuits, so with ducking off no focus is requested and the method
            // returns true. Otherwise any result other than Failed counts as success, including a
            // delayed grant.
            if (!EnableDucking || audioManager.RequestAudioFocus(this, Stream.Music, AudioFocus.GainTransientMayDuck) != AudioFocusRequest.Failed)
            {
                return true;
            }

            return false;
        }

        public void FinishDucking()
        {
            audioManager.AbandonAudioFocus(this);
        }

        public void OnAudioFocusChange(AudioFocus focusChange)
        {
        }

        /// <summary>
        /// VibrationDuration の間バイブレーションを再生する
        /// </summary>
        public void PlayVibration()
        {
            var vibrator = (Vibrator)Android.App.Application.Context.GetSystemService(Context.VibratorService);
            if (vibrator != null)
            {
                // The duration is in milliseconds, so the default vibrates for half a second.
                vibrator.Vibrate(VibrationDuration);
            }
        }
    }
}

// Stand-in for Android.Media.AudioManager (Xamarin.Android): the audio service. There is no audio device here: the
// ringer mode answers the default value (0) and audio focus is never granted. The music stream (the one stream here)
// keeps its volume as a device does, for every AudioManager alike: its maximum (15, as on Android) and the volume
// last set within 0 and the maximum (at first 5, Android's default).
using System;
using Android.Runtime;

namespace Android.Media
{
	[Register("android/media/AudioManager", DoNotGenerateAcw = true)]
	public class AudioManager : Java.Lang.Object
	{
		const int MusicMaxVolume = 15;
		static int musicVolume = 5;

		public virtual RingerMode RingerMode {
			get { return default(RingerMode); }
		}

		public virtual AudioFocusRequest RequestAudioFocus(IOnAudioFocusChangeListener l, Stream streamType, AudioFocus durationHint)
		{
			return default(AudioFocusRequest);
		}

		public virtual AudioFocusRequest AbandonAudioFocus(IOnAudioFocusChangeListener l)
		{
			return default(AudioFocusRequest);
		}

		public virtual int GetStreamMaxVolume(Stream streamType)
		{
			return MusicMaxVolume;
		}

		public virtual int GetStreamVolume(Stream streamType)
		{
			return musicVolume;
		}

		public virtual void SetStreamVolume(Stream streamType, int index, VolumeNotificationFlags flags)
		{
			musicVolume = Math.Max(0, Math.Min(MusicMaxVolume, index));
		}

		[Register("android/media/AudioManager$OnAudioFocusChangeListener", DoNotGenerateAcw = true)]
		public interface IOnAudioFocusChangeListener : IJavaObject
		{
			void OnAudioFocusChange([GeneratedEnum] AudioFocus focusChange);
		}
	}
}

// Stand-in for Android.Media.AudioManager (Xamarin.Android): the audio service. There is no audio device here:
// volumes and the ringer mode answer the default values (0), and audio focus is never granted.
using System;
using Android.Runtime;

namespace Android.Media
{
	[Register("android/media/AudioManager", DoNotGenerateAcw = true)]
	public class AudioManager : Java.Lang.Object
	{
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
			return 0;
		}

		public virtual int GetStreamVolume(Stream streamType)
		{
			return 0;
		}

		public virtual void SetStreamVolume(Stream streamType, int index, VolumeNotificationFlags flags)
		{
		}

		[Register("android/media/AudioManager$OnAudioFocusChangeListener", DoNotGenerateAcw = true)]
		public interface IOnAudioFocusChangeListener : IJavaObject
		{
			void OnAudioFocusChange([GeneratedEnum] AudioFocus focusChange);
		}
	}
}

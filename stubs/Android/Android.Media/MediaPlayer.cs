// Stand-in for Android.Media.MediaPlayer (Xamarin.Android): there is no audio device here, so nothing plays, a
// sound never completes and calls answer the default values.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Media
{
	[Register("android/media/MediaPlayer", DoNotGenerateAcw = true)]
	public class MediaPlayer : Java.Lang.Object
	{
		public MediaPlayer()
		{
		}

		public virtual int Duration {
			get { return 0; }
		}

		public virtual void SetDataSource(Context context, Android.Net.Uri uri)
		{
		}

		public virtual void SetVolume(float leftVolume, float rightVolume)
		{
		}

		public virtual void SetOnCompletionListener(IOnCompletionListener listener)
		{
		}

		public virtual void Prepare()
		{
		}

		public virtual void Start()
		{
		}

		public virtual void Stop()
		{
		}

		public virtual void Reset()
		{
		}

		public virtual void Release()
		{
		}

		[Register("android/media/MediaPlayer$OnCompletionListener", DoNotGenerateAcw = true)]
		public interface IOnCompletionListener : IJavaObject
		{
			void OnCompletion(MediaPlayer mp);
		}
	}
}

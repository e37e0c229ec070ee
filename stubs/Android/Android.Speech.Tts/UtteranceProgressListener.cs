// Stand-in for Android.Speech.Tts.UtteranceProgressListener (Xamarin.Android): told when an utterance starts, ends or
// fails.
using System;
using Android.Runtime;

namespace Android.Speech.Tts
{
	[Register("android/speech/tts/UtteranceProgressListener", DoNotGenerateAcw = true)]
	public abstract class UtteranceProgressListener : Java.Lang.Object
	{
		public abstract void OnStart(string utteranceId);

		public abstract void OnDone(string utteranceId);

		public abstract void OnError(string utteranceId);
	}
}

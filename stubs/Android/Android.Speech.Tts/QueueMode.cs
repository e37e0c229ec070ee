// Stand-in for Android.Speech.Tts.QueueMode (Xamarin.Android): the TextToSpeech.QUEUE_* values.
using System;

namespace Android.Speech.Tts
{
	public enum QueueMode
	{
		Flush = 0,
		Add = 1,
	}
}

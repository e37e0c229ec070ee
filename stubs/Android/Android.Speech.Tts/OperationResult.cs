// Stand-in for Android.Speech.Tts.OperationResult (Xamarin.Android): the TextToSpeech.SUCCESS/ERROR/STOPPED values.
using System;

namespace Android.Speech.Tts
{
	public enum OperationResult
	{
		Success = 0,
		Error = -1,
	}
}

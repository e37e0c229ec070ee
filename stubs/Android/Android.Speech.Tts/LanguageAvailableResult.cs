// Stand-in for Android.Speech.Tts.LanguageAvailableResult (Xamarin.Android): the TextToSpeech.LANG_* values.
using System;

namespace Android.Speech.Tts
{
	public enum LanguageAvailableResult
	{
		Available = 0,
		CountryAvailable = 1,
		CountryVarAvailable = 2,
		MissingData = -1,
		NotSupported = -2,
	}
}

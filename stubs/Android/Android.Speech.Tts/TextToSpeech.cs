// Stand-in for Android.Speech.Tts.TextToSpeech (Xamarin.Android): there is no speech engine here, so the engine never
// reports itself ready (OnInit is not called) and speaks nothing; calls answer the default values.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Java.Util;

namespace Android.Speech.Tts
{
	[Register("android/speech/tts/TextToSpeech", DoNotGenerateAcw = true)]
	public class TextToSpeech : Java.Lang.Object
	{
		public TextToSpeech(Context context, IOnInitListener listener)
		{
		}

		/// <summary>
		/// Every locale comes back Available here, whereas on Android the installed speech engine
		/// decides.
		/// </summary>
		public virtual LanguageAvailableResult IsLanguageAvailable(Locale loc)
		{
			return default(LanguageAvailableResult);
		}

		public virtual LanguageAvailableResult SetLanguage(Locale loc)
		{
			return default(LanguageAvailableResult);
		}

		public virtual OperationResult SetSpeechRate(float speechRate)
		{
			return default(OperationResult);
		}

		public virtual OperationResult SetPitch(float pitch)
		{
			return default(OperationResult);
		}

		/// <summary>
		/// Success is returned though nothing is queued, so an UtteranceProgressListener set here
		/// never hears of this utterance.
		/// </summary>
		public virtual OperationResult Speak(string text, QueueMode queueMode, Bundle @params, string utteranceId)
		{
			return default(OperationResult);
		}

		public virtual OperationResult Speak(string text, QueueMode queueMode, IDictionary<string, string> @params)
		{
			return default(OperationResult);
		}

		public virtual OperationResult Stop()
		{
			return default(OperationResult);
		}

		public virtual OperationResult SetOnUtteranceProgressListener(UtteranceProgressListener listener)
		{
			return default(OperationResult);
		}

		[Register("android/speech/tts/TextToSpeech$OnInitListener", DoNotGenerateAcw = true)]
		public interface IOnInitListener : IJavaObject
		{
			void OnInit([GeneratedEnum] OperationResult status);
		}

		[Register("android/speech/tts/TextToSpeech$Engine", DoNotGenerateAcw = true)]
		public class Engine : Java.Lang.Object
		{
			public const string KeyParamUtteranceId = "utteranceId";
			public const string KeyParamVolume = "volume";
		}
	}
}

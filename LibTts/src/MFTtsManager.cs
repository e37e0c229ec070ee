/*
 * Queues strings and reads them aloud one at a time through Android TextToSpeech, raising
 * FinishRemoveTextQueue when the queue ends. Speak starts or extends a queue shared by all
 * instances, SpeakTextQueue speaks its head, and the engine's completion callback drops that head
 * and speaks the next until the list is empty. Requests made before the engine reports
 * initialization are held and replayed from OnInit. Stop, engine errors, unavailable languages, a
 * null locale and an emptied queue each end by setting the queue to null.
 */
using Android.Media;
using Android.Util;
using Java.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using Android.Speech.Tts;
using Android;
using Java.IO;
using Android.Provider;
using Android.Content;
using Android.OS;
using LibVoiceControl;

namespace LibTts
{
	public class MFTtsManager : Java.Lang.Object, TextToSpeech.IOnInitListener
	{
		// class members
		private TextToSpeech speaker;
		/// <summary>
		/// False until OnInit reports success; while false, Speak only stores text for later.
		/// </summary>
		private bool canUseSpeaker = false;
		/// <summary>
		/// Static, so every instance shares one queue; its head is the item being spoken, and null
		/// means idle.
		/// </summary>
		private static List<string> textQueueArray;
		/// <summary>
		/// Holds only the latest list passed to Speak before initialization; a second early call
		/// replaces the first.
		/// </summary>
		private List<string> temporaryTextArray;
		public float Rate { get; set; } = 1.0f;
		public float Pitch { get; set; } = 1.0f;
		public string LanguageCode { get; set; } = "ja";
		public string CountryCode { get; set; } = "JP";
		private float volume = 1.0f;
		/// <summary>
		/// Example: 1.5 is stored as 1.0 and -0.2 as 0.0.
		/// </summary>
		public float Volume
		{
			get { return volume; }
			set {   // set value from 0.0f to 1.0f
				volume = Math.Min(1.0f, Math.Max(0.0f, value)); // trim value to 0.0f to 1.0f
			}
		}
		public string Variant { get; set; }
		public delegate void FinishRemoveTextQueueHandler(Object sender, MFFinishRemoveTextQueueArgs e);
		public event FinishRemoveTextQueueHandler FinishRemoveTextQueue;
		/// <summary>
		/// Also true between utterances, since the queue stays non-null until it is finished or
		/// cleared.
		/// </summary>
		public bool IsRestTextQueue { get { return MFTtsManager.textQueueArray != null; } }
		// constructor
		public MFTtsManager()
		{
			canUseSpeaker = false;
			speaker = new TextToSpeech(Android.App.Application.Context, this);
		}
		// functions
		private void InvokeFinishRemoveTextQueue(bool isRemovedQueueForced)
		{
			MFFinishRemoveTextQueueArgs tempFinishRemoveTextQueueArgs = new MFFinishRemoveTextQueueArgs();
			tempFinishRemoveTextQueueArgs.IsRemovedQueueForced = isRemovedQueueForced;
			this.OnFinishRemoveTextQueue(tempFinishRemoveTextQueueArgs);
		}

		/// <summary>
		/// Links engine callbacks back to the queue: completion advances it, and an error ends it
		/// through Stop, which reports a forced removal.
		/// </summary>
		public class utteranceProgressListener : UtteranceProgressListener
		{
			MFTtsManager ttsManager;
			public utteranceProgressListener(MFTtsManager manager)
			{
				this.ttsManager = manager;
			}

			public override void OnStart(string utteranceId)
			{
			}

			public override void OnError(string utteranceId)
			{
				this.ttsManager.Stop();
			}

			public override void OnDone(string utteranceId)
			{
				this.ttsManager.SpeakRestTextQueue();
			}
		}

		/// <summary>
		/// With a queue running, the new strings are appended to it; otherwise the caller's list
		/// object itself becomes the queue and is shrunk as items are spoken.
		/// </summary>
		public void Speak(List<string> textArray)
		{
			if (this.speaker != null && canUseSpeaker)
			{
				if (MFTtsManager.textQueueArray != null)
				{
					MFTtsManager.textQueueArray.AddRange(textArray);
				}
				else
				{
					MFTtsManager.textQueueArray = textArray;
					SpeakTextQueue();
				}
			}
			else
			{
				if (!canUseSpeaker)
				{
					this.temporaryTextArray = textArray;
				}
			}
		}

		/// <summary>
		/// Speaks only the queue head with QueueMode.Flush; later items are spoken from OnDone via
		/// SpeakRestTextQueue. A null locale clears the queue without raising the event.
		/// </summary>
		private void SpeakTextQueue()
		{
			Locale locale = GetLocale();
			if (locale == null)
			{
				MFTtsManager.textQueueArray = null;
				return;
			}
			switch (speaker.IsLanguageAvailable(locale))
			{
				case LanguageAvailableResult.Available:
				case LanguageAvailableResult.CountryAvailable:
				case LanguageAvailableResult.CountryVarAvailable:
					this.speaker.SetSpeechRate(this.Rate);
					this.speaker.SetPitch(this.Pitch);
					this.speaker.SetLanguage(locale);
					// API 21 and later take parameters in a Bundle; older versions use the
					// string-dictionary overload.
					if ((int)Android.OS.Build.VERSION.SdkInt >= 21)
					{
						using (Bundle bundle = new Bundle())
						{
							// Every utterance gets the same id, derived from this instance.
							String utteranceId = this.GetHashCode().ToString();
							// In manner mode with muting enabled the text is still spoken at zero
							// volume, so OnDone keeps advancing the queue.
							if (MFVoiceControlManager.Instance.EnableMuteOnMannerMode
								&& MFVoiceControlManager.Instance.RingerMode != MFVoiceControlManager.MFRingerMode.Normal)
							{
								bundle.PutFloat(TextToSpeech.Engine.KeyParamVolume, 0.0f);
							}
							else
							{
								// An emptied queue skips the focus request and ends below; dropping
								// a head it does not have would fail.
								if (MFTtsManager.textQueueArray.Count > 0 && !MFVoiceControlManager.Instance.ReflectDuckingAndMuteOnMannerModeProperty())
								{
									// When ReflectDuckingAndMuteOnMannerModeProperty returns
									// false, the head is dropped unspoken and the next item tried
									// at once; break then leaves the switch and disposes the
									// bundle.
									SpeakRestTextQueue();
									break;
								}
								bundle.PutFloat(TextToSpeech.Engine.KeyParamVolume, this.Volume);
							}
							if (MFTtsManager.textQueueArray != null)
							{
								if (MFTtsManager.textQueueArray.Count > 0)
								{
									this.speaker.Speak(MFTtsManager.textQueueArray.First(), QueueMode.Flush, bundle, utteranceId);
								}
								else
								{
									// Reached after the last item's OnDone removes it, so the
									// queue ends normally with IsRemovedQueueForced false.
									MFTtsManager.textQueueArray = null;
									InvokeFinishRemoveTextQueue(false);
								}
							}
						}
					}
					else
					{
						// Same rules as the Bundle branch, with volume and utterance id passed as
						// strings.
						IDictionary<string, string> param = new Dictionary<string, string>();
						if (MFVoiceControlManager.Instance.EnableMuteOnMannerMode
							&& MFVoiceControlManager.Instance.RingerMode != MFVoiceControlManager.MFRingerMode.Normal)
						{
							param.Add(Android.Speech.Tts.TextToSpeech.Engine.KeyParamVolume, "0");
						}
						else
						{
							if (MFTtsManager.textQueueArray.Count > 0 && !MFVoiceControlManager.Instance.ReflectDuckingAndMuteOnMannerModeProperty())
							{
								SpeakRestTextQueue();
								break;
							}
							param.Add(Android.Speech.Tts.TextToSpeech.Engine.KeyParamVolume, Volume.ToString());
						}
						String utteranceId = this.GetHashCode().ToString();
						param.Add(Android.Speech.Tts.TextToSpeech.Engine.KeyParamUtteranceId, utteranceId);
						if (MFTtsManager.textQueueArray != null)
						{
							if (MFTtsManager.textQueueArray.Count > 0)
							{
								this.speaker.Speak(MFTtsManager.textQueueArray.First(), QueueMode.Flush, param);
							}
							else
							{
								MFTtsManager.textQueueArray = null;
								InvokeFinishRemoveTextQueue(false);
							}
						}
					}
					break;
				// Unsupported or missing-data languages drop the whole queue and report an
				// unforced end.
				case LanguageAvailableResult.MissingData:
				case LanguageAvailableResult.NotSupported:
				default:
					MFTtsManager.textQueueArray = null;
					InvokeFinishRemoveTextQueue(false);
					break;
			}
		}
		/// <summary>
		/// Builds the most specific Locale the set codes allow; a null CountryCode ignores Variant,
		/// and a null LanguageCode yields null.
		/// </summary>
		private Locale GetLocale()
		{
			if (LanguageCode == null)
			{
				return null;
			}
			if (CountryCode == null)
			{
				return new Locale(LanguageCode);
			}
			if (Variant == null)
			{
				return new Locale(LanguageCode, CountryCode);
			}
			return new Locale(LanguageCode, CountryCode, Variant);
		}
		/// <summary>
		/// Drops the finished head, then speaks the new head or ends the queue if it is now empty.
		/// </summary>
		private void SpeakRestTextQueue()
		{
			if (MFTtsManager.textQueueArray != null)
			{
				MFTtsManager.textQueueArray.RemoveAt(0);
				SpeakTextQueue();
			}
		}
		/// <summary>
		/// Halts the engine first, then clears the queue and reports a forced removal; the event
		/// fires even when no queue existed.
		/// </summary>
		public void Stop()
		{
			if (speaker != null)
			{
				this.speaker.Stop();
				RemoveTextQueue();
			}
		}
		public void RemoveTextQueue()
		{
			MFTtsManager.textQueueArray = null;
			InvokeFinishRemoveTextQueue(true);
		}
		// for TextToSpeech.IOnInitListener interface
		public void OnInit(OperationResult status)
		{
			// Any status other than Success leaves speaking disabled, and deferred text stays
			// stored.
			this.canUseSpeaker = status.Equals(OperationResult.Success);
			if (canUseSpeaker)
			{
				// Registered before deferred text is replayed so its OnDone callbacks can advance
				// the queue.
				this.speaker.SetOnUtteranceProgressListener(new utteranceProgressListener(this));
				if (temporaryTextArray != null)
				{
					// Runs only now that canUseSpeaker is true, so the deferred text is spoken
					// rather than stored again.
					this.Speak(temporaryTextArray);
					this.temporaryTextArray = null;
				}
			}
		}
		// events
		protected virtual void OnFinishRemoveTextQueue(MFFinishRemoveTextQueueArgs e)
		{
			// With no handlers attached this does nothing.
			FinishRemoveTextQueue?.Invoke(this, e);
		}
	}
}

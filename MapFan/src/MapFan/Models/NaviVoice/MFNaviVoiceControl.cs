/*
 * Plays navigation voice output: turn guidance, route start and reroute announcements,
 * speed-camera (orbis) warnings and a sample phrase. Output is either bundled sound files or,
 * under the synthesis voice setting, a leading Pom sound followed by text-to-speech. All requests
 * share one queue, and a null queue means idle, so the first request starts playback and later
 * ones are appended. Each playback subscribes a completion handler on the audio or TTS manager.
 * That handler either plays the next pending orbis voice type or drops the queue head and
 * dispatches the next entry. When the queue empties, ducking is finished unless the last entry was
 * a sample.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Xamarin.Forms;

using LibAudio;
using LibMapFanSdk;
using LibTts;
using LibVoiceControl;

using MapFan.Models.Settings;
using MapFan.Models.UserPreference;
using MapFan.Resources;
using LanvaRex.Models.NaviVoice;
using LibLanvaRexSdk;

namespace MapFan.Models.NaviVoice
{
	/// <summary>
	/// ナビ音声再生制御
	/// </summary>
	public class MFNaviVoiceControl
	{
		/// <summary>
		/// シングルトンインスタンス
		/// </summary>
		private static Lazy<MFNaviVoiceControl> instance = new Lazy<MFNaviVoiceControl>
		(
			() =>
			{
				// Created on first access to Instance; the default Lazy mode makes that creation
				// thread-safe.
				return new MFNaviVoiceControl();
			}
		);

		/// <summary>
		/// Folder names passed to the audio manager with every file list; GetSoundsResourceFolder
		/// picks sounds on iOS and raw on Android.
		/// </summary>
		private const string androidSoundsResourceFolder = "raw";
		private const string iosSoundsResourceFolder = "sounds";

		/// <summary>
		/// Android音声ファイルのプリフィックス
		/// </summary>
		private const string androidOsPrefix = "DROID_";

		/// <summary>
		/// iOS音声ファイルのプリフィックス
		/// </summary>
		private const string iosOsPrefix = "IOS_";

		/// <summary>
		/// 日本語ガイド音声ファイルのプリフィックス
		/// </summary>
		private const string japaneseLanguagePrefix = "JPN_";

		/// <summary>
		/// 英語ガイド音声ファイルのプリフィックス
		/// </summary>
		private const string englishLanguagePrefix = "ENG_";

		/// <summary>
		/// 言語共通音声ファイルのプリフィックス
		/// </summary>
		private const string commonLanguagePrefix = "COMMON_";

		/// <summary>
		/// ガイドフレーズのプリフィックス
		/// </summary>
		private const string guidePrefix = "GUIDE_";

		/// <summary>
		/// オービスフレーズのプリフィックス
		/// </summary>
		private const string orbisPrefix = "ORBIS_";

		/// <summary>
		/// 交差点名称読みの再生時間
		/// </summary>
		private const double speechTimeOfCrossNameYomi = 1.5d;

		/// <summary>
		/// 音声再生用クラス
		/// </summary>
		MFAudioManager audioManager = new MFAudioManager();

		/// <summary>
		/// 音声合成用クラス
		/// </summary>
		MFTtsManager ttsManager = new MFTtsManager();

		/// <summary>
		/// 音声制御用クラス
		/// </summary>
		MFVoiceControlManager voiceControlManager = new MFVoiceControlManager();

		/// <summary>
		/// Speech texts collected by SpeakGuideText and spoken only after the leading sound files
		/// finish; OnFinishPom hands them to the TTS manager and OnFinishSpeakText clears them.
		/// </summary>
		List<string> speakTextListAfterPom = null;

		/// <summary>
		/// 再生する音声のキュー
		/// </summary>
		List<object> voiceQueueArray = null;

		/// <summary>
		/// 再生待ちのオービス音声種別
		/// </summary>
		List<MFXOrbisVoiceType> restOrbisVoiceTypes = null;

		/// <summary>
		/// Set by PlayRestVoiceQueue when the entry it removes is a sample list, so the empty-queue
		/// branch skips FinishDucking for samples, which played with ducking disabled; reset once
		/// the queue empties.
		/// </summary>
		bool finishedSampleVoice = false;

		/// <summary>
		/// ナビ中の音声に対してミュート(案内音再生できないけど、再ルートはされる)にしたいフラグ
		/// </summary>
		public bool IsTemporaryMute{ set; get;}

		/// <summary>
		/// 言語・音声種別ごとの音声合成の再生時間
		/// </summary>
		Dictionary<int, Dictionary<MFXGuideVoiceType, double>> audioPlayTimeLists = new Dictionary<int, Dictionary<MFXGuideVoiceType, double>>();

		/// <summary>
		/// MFNaviVoiceControlクラスのコンストラクタ
		/// </summary>
		public MFNaviVoiceControl ()
		{
		}

		/// <summary>
		/// シングルトンインスタンス
		/// </summary>
		/// <value>シングルトンインスタンス</value>
		public static MFNaviVoiceControl Instance
		{
			get
			{
				return instance.Value;
			}
		}

		/// <summary>
		/// ガイド音声再生
		/// </summary>
		/// <param name="args">ガイドイベント</param>
		public void PlayVoiceIfNeeded(MFXGuideEventArgs args)
		{
			// Guide events preempt everything: Stop drops the current queue and pending orbis
			// voices, so this event becomes the only entry and plays at once; ducking is not
			// finished because playback resumes immediately.
			Stop(false);
			this.PlayVoiceIfNeeded((object)args);
		}

		/// <summary>
		/// オービス音声再生
		/// </summary>
		/// <param name="args">オービスイベント</param>
		public void PlayVoiceIfNeeded(MFXRequireOrbisVoiceArgs args)
		{
			// No Stop here, so an orbis warning waits behind whatever is playing and runs when the
			// queue reaches it.
			this.PlayVoiceIfNeeded((object)args);
		}

		/// <summary>
		/// 動作確認用音声再生
		/// </summary>
		public void PlaySampleVoiceIfNeeded()
		{
			// A sample is skipped entirely, not queued, while anything is playing or waiting.
			if (this.IsRestQueue())
			{
				return;
			}
			// The sample consists of the single start-guide phrase number.
			MFSampleVoiceList voiceList = new MFSampleVoiceList
			{
				Resources.PhraseNumbers.ResourceManager.GetString("StartGuide")
			};
			this.PlayVoiceIfNeeded(voiceList);
		}

		/// <summary>
		/// 音声誘導再生
		/// </summary>
		public void PlayStartGuideVoiceIfNeeded()
		{
			// Starting guidance interrupts current playback, then plays the Pom followed by the
			// start-guide phrase.
			this.Stop(false);
			MFStartGuideVoiceList voiceList = new MFStartGuideVoiceList
			{
				PhraseNumbers.ResourceManager.GetString("Pom"),
				PhraseNumbers.ResourceManager.GetString("StartGuide")
			};
			this.PlayVoiceIfNeeded(voiceList);
		}

		/// <summary>
		/// 再案内音声再生
		/// </summary>
		/// <param name="validPom">「ポム」を再生するかどうか</param>
		public void PlayRerouteVoiceIfNeeded(Boolean validPom)
		{
			MFRerouteVoiceList voiceList = new MFRerouteVoiceList();
			// With the Pom, the reroute announcement interrupts current playback; without it, the
			// reroute phrase is queued behind anything already playing.
			if (validPom)
			{
				this.Stop(false);
				voiceList.Add(PhraseNumbers.ResourceManager.GetString("Pom"));
			}
			voiceList.Add(PhraseNumbers.ResourceManager.GetString("ReRoute"));
			this.PlayVoiceIfNeeded(voiceList);
		}

		/// <summary>
		/// 音声再生停止
		/// </summary>
		/// <param name="finishDucking">ダッキング終了フラグ</param>
		public void Stop(Boolean finishDucking)
		{
			// Stops both output paths and forgets all pending work; the next request then starts a
			// fresh queue because voiceQueueArray is null.
			this.audioManager.Stop();
			this.ttsManager.Stop();
			this.voiceQueueArray = null;
			this.restOrbisVoiceTypes = null;
			if (finishDucking)
			{
				// Only when asked; callers that start new playback right away pass false to keep
				// ducking active.
				MFVoiceControlManager.Instance.FinishDucking();
			}
		}

		/// <summary>
		/// 音声状態の初期設定
		/// </summary>
		public void SetInitAudioStatus()
		{
			// The initialisation has effect only on iOS; on other platforms this method does
			// nothing.
			if (Xamarin.Forms.Device.OS == TargetPlatform.iOS)
			{
				if (MFUserPreferenceModel.Instance.Mute)
				{
					// With the mute preference on, playback is stopped and ducking finished before
					// the settings are applied.
					this.Stop(true);
				}
				// Ducking is switched off here; each later playback sets it again through
				// SetEnableDucking.
				MFVoiceControlManager.Instance.EnableDucking = false;
				MFVoiceControlManager.Instance.ReflectDuckingAndMuteOnMannerModeProperty();
			}
		}

		/// <summary>
		/// 言語・音声種別ごとの音声合成の再生時間
		/// </summary>
		/// <returns>音声合成の再生時間</returns>
		public Dictionary<MFXGuideVoiceType, double> GetPlayTimeList()
		{
			// Picks the duration table by voice setting; any other setting gets null, so callers
			// must handle a missing table.
			switch ((MFSettingsVoiceType)MFUserPreferenceModel.Instance.VoiceType)
			{
				// 標準地図音声
				case MFSettingsVoiceType.StandardJapanese:
				case MFSettingsVoiceType.StandardEnglish:
					return GetAudioPlayTimeList();

				// 音声合成（日本語）
				case MFSettingsVoiceType.SynthesisJapanese:
					return GetTextSpeakTimeList();

				default:
					return null;
			}
		}

		/// <summary>
		/// ガイド言語の取得
		/// </summary>
		/// <returns>ガイド言語</returns>
		public MFXGuideLanguage GetGuideLanguage()
		{
			// Both Japanese settings and any unknown setting give Japanese; only the standard
			// English setting gives English.
			switch ((MFSettingsVoiceType)MFUserPreferenceModel.Instance.VoiceType)
			{
				case MFSettingsVoiceType.StandardJapanese:
				case MFSettingsVoiceType.SynthesisJapanese:
					return MFXGuideLanguage.Ja;
				case MFSettingsVoiceType.StandardEnglish:
					return MFXGuideLanguage.En;

				default:
					return MFXGuideLanguage.Ja;
			}
		}

		/// <summary>
		/// マナーモードで音声再生を無効にするか
		/// </summary>
		/// <param name="enableMuteOnMannerMode">true:無効にする、false:無効にしない</param>
		private void SetEnableMuteOnMannerMode(bool enableMuteOnMannerMode)
		{
			// Writes to the shared voice control manager; PlayGuideVoice and PlayOrbisVoice pass
			// the user's Mute preference here before each playback.
			MFVoiceControlManager.Instance.EnableMuteOnMannerMode = enableMuteOnMannerMode;
		}

		/// <summary>
		/// オーディオダッキングを無効にするか
		/// </summary>
		/// <param name="enableDucking">true:ダッキングを無効にする、false:ダッキングを無効にしない</param>
		private void SetEnableDucking(bool enableDucking)
		{
			// Set to true for guidance and orbis playback and false for the sample phrase, just
			// before each playback starts.
			MFVoiceControlManager.Instance.EnableDucking = enableDucking;
		}

		/// <summary>
		/// 動作確認用音声再生
		/// </summary>
		/// <param name="sampleVoiceList">動作確認用音声再生クラス</param>
		private void PlayVoiceIfNeeded(MFSampleVoiceList sampleVoiceList)
		{
			// Typed overloads only reach the shared object-based entry point; whether current
			// playback is stopped first is decided by the public callers.
			this.PlayVoiceIfNeeded((object)sampleVoiceList);
		}

		/// <summary>
		/// 音声誘導再生
		/// </summary>
		/// <param name="startGuideVoiceList">音声誘導再生クラス</param>
		private void PlayVoiceIfNeeded(MFStartGuideVoiceList startGuideVoiceList)
		{
			this.PlayVoiceIfNeeded((object)startGuideVoiceList);
		}

		/// <summary>
		/// 再案内音声再生
		/// </summary>
		/// <param name="rerouteVoiceList">再案内音声再生クラス</param>
		private void PlayVoiceIfNeeded(MFRerouteVoiceList rerouteVoiceList)
		{
			this.PlayVoiceIfNeeded((object)rerouteVoiceList);
		}

		/// <summary>
		/// 音声再生
		/// </summary>
		/// <param name="voiceInfo">音声情報</param>
		private void PlayVoiceIfNeeded(object voiceInfo)
		{
			// A non-null queue means playback is in progress; the request is appended and played
			// when the completion handlers reach it.
			if (voiceQueueArray != null)
			{
				voiceQueueArray.Add(voiceInfo);
				return;
			}

			// Idle case: the new entry becomes the queue head and plays at once. For example, an
			// orbis event arriving while idle gives the queue [orbisArgs] and goes straight to
			// PlayOrbisVoiceIfNeeded.
			this.voiceQueueArray = new System.Collections.Generic.List<object> { voiceInfo };
			this.PlayVoiceQueueIfNeeded();
		}

		/// <summary>
		/// 再生する音声が存在する場合に音声再生処理を行う
		/// </summary>
		private void PlayVoiceQueueIfNeeded()
		{
			// キューの中状態により、音声再生処理を分岐
			if (this.voiceQueueArray.Count > 0)
			{
				// Dispatch goes by the runtime type of the head; the head stays in the queue while
				// it plays and is removed only by PlayRestVoiceQueue after completion.
				switch (this.voiceQueueArray.First())
				{
					case MFXGuideEventArgs _:
					case MFStartGuideVoiceList _:
					case MFRerouteVoiceList _:
					case MFSampleVoiceList _:
						PlayGuideVoiceIfNeeded(this.voiceQueueArray.First());
						break;
					case MFXRequireOrbisVoiceArgs _:
						PlayOrbisVoiceIfNeeded((MFXRequireOrbisVoiceArgs)(this.voiceQueueArray.First()));
						break;
					default:
						// An entry of any other type is dropped without playing, and the next one
						// is tried.
						this.PlayRestVoiceQueue();
						break;
				}
			}
			else
			{
				// The queue is drained; setting it back to null marks the control idle for
				// PlayVoiceIfNeeded and IsRestQueue.
				this.voiceQueueArray = null;
				// For example, a queue holding only [sample] ends with finishedSampleVoice true,
				// so FinishDucking is not called for it.
				if (!this.finishedSampleVoice)
				{
					MFVoiceControlManager.Instance.FinishDucking();
				}
				this.finishedSampleVoice = false;
			}
		}

		/// <summary>
		/// 残りキューの再生
		/// </summary>
		private void PlayRestVoiceQueue()
		{
			if (this.voiceQueueArray != null)
			{
				// Recorded before removal because the empty-queue branch needs to know what the
				// final entry was.
				finishedSampleVoice = this.voiceQueueArray.First() is MFSampleVoiceList;
				this.voiceQueueArray.RemoveAt(0);
				// Recursion continues with the new head or reaches the empty-queue branch. For
				// example, [guide, orbis] becomes [orbis], and the orbis warning plays next.
				this.PlayVoiceQueueIfNeeded();
			}
		}

		/// <summary>
		/// ガイド音声を再生する場合は再生処理を行う
		/// </summary>
		/// <param name="voiceQueue">生するガイド音声が格納されている情報</param>
		private void PlayGuideVoiceIfNeeded(object voiceQueue)
		{
			// While the phone is in use nothing plays and nothing vibrates; the whole queue is
			// discarded below, not just this entry.
			if (!this.voiceControlManager.IsTelephoneUsed)
			{
				if (!(voiceQueue is MFSampleVoiceList))
				{
					// Vibration happens even under temporary mute, except for the sample phrase.
					this.PlayVibrationIfNeeded();
				}
				// Temporary mute also discards the queue, but only after the vibration above.
				if (!this.IsTemporaryMute)
				{
					List<string> phraseNumberList = new List<string>();
					if (voiceQueue is MFXGuideEventArgs)
					{
						// Each guide voice type is looked up with the dictionary indexer, so every
						// type in GuideVoiceList must have an entry in GetGuidePhraseNumberList;
						// the list order becomes the playback order.
						foreach (MFXGuideVoiceType voiceType in ((MFXGuideEventArgs)voiceQueue).GuideVoiceList)
						{
							phraseNumberList.Add(this.GetGuidePhraseNumberList()[voiceType]);
						}

						SetEnableDucking(true);
						// The crossing name reading is passed separately, because the phrase list
						// only marks its position with the ExistsCrossNameYomi phrase number.
						PlayGuideVoice(phraseNumberList, ((MFXGuideEventArgs)voiceQueue).GuideInfo.GuideCrossYomi);

						return;
					}
					if (voiceQueue is MFStartGuideVoiceList)
					{
						// The list classes are cast to List<string> of phrase numbers, so start,
						// reroute and sample entries all share one playback path.
						phraseNumberList = (List<string>)((MFStartGuideVoiceList)voiceQueue);
						SetEnableDucking(true);
						PlayGuideVoice(phraseNumberList, null);
						return;
					}
					if (voiceQueue is MFRerouteVoiceList)
					{
						phraseNumberList = (List<string>)((MFRerouteVoiceList)voiceQueue);
						SetEnableDucking(true);
						PlayGuideVoice(phraseNumberList, null);
						return;
					}
					if (voiceQueue is MFSampleVoiceList)
					{
						phraseNumberList = (List<string>)((MFSampleVoiceList)voiceQueue);
						// Samples play without ducking; finishedSampleVoice later keeps
						// FinishDucking from running for them.
						SetEnableDucking(false);
						PlayGuideVoice(phraseNumberList, null);
						return;
					}
				}
			}
			// Reached when the phone is in use or output is temporarily muted: pending entries are
			// dropped, not deferred.
			this.voiceQueueArray = null;
			MFVoiceControlManager.Instance.FinishDucking();
		}

		/// <summary>
		/// オービス音声を再生する場合は再生処理を行う
		/// </summary>
		/// <param name="args">オービス音声が格納されている情報</param>
		private void PlayOrbisVoiceIfNeeded(MFXRequireOrbisVoiceArgs args)
		{
			// Gated like guide playback: phone use or temporary mute drops the whole queue, and
			// vibration still runs when output is only muted.
			if (!this.voiceControlManager.IsTelephoneUsed)
			{
				this.PlayVibrationIfNeeded();
				if (!this.IsTemporaryMute)
				{
					// Orbis warnings play only when this preference is OnRouteGuide; any other value discards
					// the queue as if muted.
					if (MFUserPreferenceModel.Instance.Orbis == (int)MFSettingsOrbisAlert.OnRouteGuide)
					{
						this.SetEnableDucking(true);
						// The orbis voice types of one event are played one after another; the
						// queue advances only after the last one completes.
						this.restOrbisVoiceTypes = new List<MFXOrbisVoiceType>(args.OrbisVoiceList);
						// Plays the first item; OnFinishPlayAudio or OnFinishSpeakText calls
						// PlayNextOrbisVoiceIfNeeded again for each later one.
						this.PlayNextOrbisVoiceIfNeeded();
						return;
					}
				}
			}
			this.voiceQueueArray = null;
			MFVoiceControlManager.Instance.FinishDucking();
		}

		/// <summary>
		/// 再生待ちのオービス音声があれば次を再生する
		/// </summary>
		/// <returns>true:再生した、false:再生待ちなし</returns>
		private bool PlayNextOrbisVoiceIfNeeded()
		{
			// A missing or used-up list is reset to null, and false tells the completion handlers
			// to move on to the next queue entry. For example, [Alarm1Highway,
			// AlarmMouseTrapHighway] plays two items, and the third call returns false.
			if (this.restOrbisVoiceTypes == null || this.restOrbisVoiceTypes.Count == 0)
			{
				this.restOrbisVoiceTypes = null;
				return false;
			}
			// Removed before playing, so the completion handler sees only the voices still to
			// play.
			MFXOrbisVoiceType voiceType = this.restOrbisVoiceTypes[0];
			this.restOrbisVoiceTypes.RemoveAt(0);
			this.PlayOrbisVoice(voiceType);
			return true;
		}

		/// <summary>
		/// バイブレーションを再生する場合は再生処理を行う
		/// </summary>
		private void PlayVibrationIfNeeded()
		{
			if (MFUserPreferenceModel.Instance.Vibration)
			{
				MFVoiceControlManager voiceManager = this.voiceControlManager;
				// On Android vibration depends on the ringer mode: vibrate and normal modes
				// vibrate, and other modes skip it.
				if (Xamarin.Forms.Device.OS == TargetPlatform.Android)
				{
					switch (voiceManager.RingerMode) {
						case MFVoiceControlManager.MFRingerMode.Vibrate: // マナーモード
						case MFVoiceControlManager.MFRingerMode.Normal:     // ベルモード
							voiceManager.PlayVibration();
							break;
					}
				}
				else if (Xamarin.Forms.Device.OS == TargetPlatform.iOS)
				{
					// On iOS the vibration preference alone decides.
					voiceManager.PlayVibration();
				}
			}
		}

		/// <summary>
		/// ガイド音声再生
		/// </summary>
		/// <param name="phraseNumberList">再生する音声の識別番号一覧</param>
		/// <param name="guideCrossYomi">案内対象交差点名の読み</param>
		private void PlayGuideVoice(List<string> phraseNumberList, string guideCrossYomi)
		{
			// The Mute preference is applied before every guide playback, so a changed setting
			// takes effect on the next phrase.
			SetEnableMuteOnMannerMode(MFUserPreferenceModel.Instance.Mute);
			// A voice setting outside the three handled here starts no playback and subscribes no
			// handler.
			switch ((MFSettingsVoiceType)MFUserPreferenceModel.Instance.VoiceType)
			{
				// 標準地図音声
				case MFSettingsVoiceType.StandardJapanese:
				case MFSettingsVoiceType.StandardEnglish:
					PlayGuideAudio(phraseNumberList);
					break;

				// 音声合成（日本語）
				case MFSettingsVoiceType.SynthesisJapanese:
					SpeakGuideText(phraseNumberList, guideCrossYomi);
					break;

				default:
					break;
			}
		}

		/// <summary>
		/// ガイド用音声再生
		/// </summary>
		/// <param name="phraseNumberList">再生する音声の識別番号一覧</param>
		private void PlayGuideAudio(List<string> phraseNumberList)
		{
			// 言語プリフィックスの取得
			string languagePrefix = GetLanguagePrefix(MFUserPreferenceModel.Instance.VoiceType);

			// Standard voices have no recording of the crossing name, so its marker is skipped;
			// every other phrase number becomes a sound resource key. For example, the Japanese
			// standard voice and phrase number N give the key GUIDE_JPN_N, whose value is the file
			// name.
			List<string> fileNameList = new List<string>();
			foreach (string number in phraseNumberList)
			{
				// 「交差点名称読み」は除外
				if (number != PhraseNumbers.ResourceManager.GetString("ExistsCrossNameYomi"))
				{
					// 再生ファイル名
					string audioName = Resources.Sounds.ResourceManager.GetString(guidePrefix + languagePrefix + number);

					fileNameList.Add(audioName);
				}
			}
			// Subscribed before Play, so a completion raised during Play still reaches the
			// handler.
			this.audioManager.FinishRemoveAudioQueue += OnFinishPlayAudio;
			this.audioManager.Play(GetSoundsResourceFolder(), fileNameList);
		}

		/// <summary>
		/// 音声再生の完了した場合の処理
		/// </summary>
		/// <param name="sender">オブジェクトへの参照</param>
		/// <param name="e">完了通知パラメータ</param>
		private void OnFinishPlayAudio(object sender, MFFinishRemoveAudioQueueArgs e)
		{
			// Unsubscribed first so the handler runs once per playback; each Play call subscribes
			// it again.
			this.audioManager.FinishRemoveAudioQueue -= OnFinishPlayAudio;
			// A normal completion continues with the next orbis voice or, if none remain, the next
			// queue entry; a forced removal drops all pending work.
			if (!e.IsRemovedQueueForced)
			{
				if (!this.PlayNextOrbisVoiceIfNeeded())
				{
					this.PlayRestVoiceQueue();
				}
			}
			else
			{
				this.restOrbisVoiceTypes = null;
				this.voiceQueueArray = null;
			}
		}

		/// <summary>
		/// ガイド案内（音声合成）
		/// </summary>
		/// <param name="phraseNumberList">再生する音声の識別番号一覧</param>
		/// <param name="crossNameYomi">案内対象交差点名の読み</param>
		private void SpeakGuideText(List<string> phraseNumberList, string crossNameYomi)
		{
			// A new list is made for each guide entry; the Pom is kept as a sound file and the
			// other phrases become text for speech.
			this.speakTextListAfterPom = new List<string>();

			// 言語プリフィックスの取得
			string languagePrefix = GetLanguagePrefix(MFUserPreferenceModel.Instance.VoiceType);

			List<string> beforeNumberList = new List<string>();
			foreach (string number in phraseNumberList)
			{
				// 「ポム」については音声再生
				if (number == PhraseNumbers.ResourceManager.GetString("Pom"))
				{
					// 再生ファイル名
					string audioName = Resources.Sounds.ResourceManager.GetString(guidePrefix + languagePrefix + number);

					// The Pom goes into a separate file list, so it sounds before all speech
					// whatever its position in the phrase list.
					beforeNumberList.Add(audioName);
				}
				// 「交差点名称読み」は「を」を付けて読み上げる
				else if (number == PhraseNumbers.ResourceManager.GetString("ExistsCrossNameYomi"))
				{
					// Without a crossing name reading, the marker adds nothing. For example, a
					// reading X becomes the spoken text X followed by を.
					if (crossNameYomi != null)
					{
						this.speakTextListAfterPom.Add(crossNameYomi + "を");
					}
				}
				else
				{
					// Other phrases take their text from SpeechTexts, using the same GUIDE_ plus
					// language prefix key form as the sound files.
					string audioName = Resources.SpeechTexts.ResourceManager.GetString(guidePrefix + languagePrefix + number);

					this.speakTextListAfterPom.Add(audioName);
				}
			}
			// Speech is started from OnFinishPom, so it waits until the Pom sound list finishes.
			this.audioManager.FinishRemoveAudioQueue += this.OnFinishPom;
			this.audioManager.Play(GetSoundsResourceFolder(), beforeNumberList);
		}

		/// <summary>
		/// 「ポム」の再生が完了した場合の処理
		/// </summary>
		/// <param name="sender">オブジェクトへの参照</param>
		/// <param name="e">完了通知パラメータ</param>
		private void OnFinishPom(object sender, MFFinishRemoveAudioQueueArgs e)
		{
			// Single-use handler, removed before speech is started.
			this.audioManager.FinishRemoveAudioQueue -= this.OnFinishPom;
			if (!e.IsRemovedQueueForced)
			{
				// OnFinishSpeakText then advances the queue, the same way OnFinishPlayAudio does
				// for file playback.
				this.ttsManager.FinishRemoveTextQueue += this.OnFinishSpeakText;
				this.ttsManager.Speak(this.speakTextListAfterPom);
			}
			else
			{
				// A forced end abandons both the pending speech and the queue.
				this.speakTextListAfterPom = null;
				this.voiceQueueArray = null;
			}
		}

		/// <summary>
		/// 音声合成再生完了処理
		/// </summary>
		/// <param name="sender">イベント送信元</param>
		/// <param name="e">イベント使用可能パラメータ</param>
		private void OnFinishSpeakText(object sender, MFFinishRemoveTextQueueArgs e)
		{
			this.ttsManager.FinishRemoveTextQueue -= this.OnFinishSpeakText;
			// The speech list belongs to this one entry, so it is cleared in both outcomes.
			this.speakTextListAfterPom = null;
			if (!e.IsRemovedQueueForced)
			{
				if (!this.PlayNextOrbisVoiceIfNeeded())
				{
					this.PlayRestVoiceQueue();
				}
			}
			else
			{
				// A forced end also abandons any orbis voices still waiting.
				this.restOrbisVoiceTypes = null;
				this.voiceQueueArray = null;
			}
		}

		/// <summary>
		/// オービス音声再生
		/// </summary>
		/// <param name="orbisVoiceType">オービス音声種別</param>
		private void PlayOrbisVoice(MFXOrbisVoiceType orbisVoiceType)
		{
			// As for guide phrases, the Mute preference is applied before every orbis voice.
			SetEnableMuteOnMannerMode(MFUserPreferenceModel.Instance.Mute);
			switch ((MFSettingsVoiceType)MFUserPreferenceModel.Instance.VoiceType)
			{
				// 標準地図音声
				case MFSettingsVoiceType.StandardJapanese:
				case MFSettingsVoiceType.StandardEnglish:
					PlayOrbisAudio(orbisVoiceType);
					break;

				// 音声合成（日本語）
				case MFSettingsVoiceType.SynthesisJapanese:
					SpeakOrbisText(orbisVoiceType);
					break;

				default:
					break;
			}
		}

		/// <summary>
		/// オービス用音声再生
		/// </summary>
		/// <param name="orbisVoiceType">オービス音声種別</param>
		private void PlayOrbisAudio(MFXOrbisVoiceType orbisVoiceType)
		{
			string audioName;
			string languagePrefix = GetLanguagePrefix(MFUserPreferenceModel.Instance.VoiceType);
			// Mousetrap warnings use language-specific guide phrase files. Numbered alarms use
			// ORBIS_ with COMMON_, because GetLanguagePrefix without an argument returns the
			// common prefix, so every language shares the same alarm files.
			switch (orbisVoiceType)
			{
				case MFXOrbisVoiceType.AlarmMouseTrapHighway:
				case MFXOrbisVoiceType.AlarmMouseTrapGeneral:
					audioName = Resources.Sounds.ResourceManager.GetString(guidePrefix + languagePrefix +
						GetOrbisPhraseNumberList()[orbisVoiceType]);
					break;
				case MFXOrbisVoiceType.Alarm1Highway:
				case MFXOrbisVoiceType.Alarm1General:
				case MFXOrbisVoiceType.Alarm2Highway:
				case MFXOrbisVoiceType.Alarm2General:
				case MFXOrbisVoiceType.Alarm3Highway:
				case MFXOrbisVoiceType.Alarm3General:
					audioName = Resources.Sounds.ResourceManager.GetString(orbisPrefix + GetLanguagePrefix() +
						GetOrbisPhraseNumberList()[orbisVoiceType]);
					break;
				default:
					// Unlisted types produce a one-element file list holding null.
					audioName = null;
					break;
			}
			List<string> fileNameList = new List<string> { audioName };
			this.audioManager.FinishRemoveAudioQueue += this.OnFinishPlayAudio;
			this.audioManager.Play(GetSoundsResourceFolder(), fileNameList);
		}

		/// <summary>
		/// オービス案内（音声合成）
		/// </summary>
		/// <param name="orbisVoiceType">オービス音声種別</param>
		private void SpeakOrbisText(MFXOrbisVoiceType orbisVoiceType)
		{
			// 言語プリフィックスの取得
			string languagePrefix = GetLanguagePrefix(MFUserPreferenceModel.Instance.VoiceType);

			// Under synthesis only mousetrap warnings are spoken as text, and numbered alarms stay
			// sound files. Completion therefore comes through OnFinishSpeakText or
			// OnFinishPlayAudio, and both advance the orbis list in the same way.
			switch (orbisVoiceType)
			{
				case MFXOrbisVoiceType.AlarmMouseTrapHighway:
				case MFXOrbisVoiceType.AlarmMouseTrapGeneral:
					string speakText = Resources.SpeechTexts.ResourceManager.GetString(guidePrefix + languagePrefix +
						GetOrbisPhraseNumberList()[orbisVoiceType]);
					List<string> speakTextList = new List<string> { speakText };
					this.ttsManager.FinishRemoveTextQueue += this.OnFinishSpeakText;
					this.ttsManager.Speak(speakTextList);
					break;
				case MFXOrbisVoiceType.Alarm1Highway:
				case MFXOrbisVoiceType.Alarm1General:
				case MFXOrbisVoiceType.Alarm2Highway:
				case MFXOrbisVoiceType.Alarm2General:
				case MFXOrbisVoiceType.Alarm3Highway:
				case MFXOrbisVoiceType.Alarm3General:
					string audioName = Resources.Sounds.ResourceManager.GetString(orbisPrefix + GetLanguagePrefix() +
						GetOrbisPhraseNumberList()[orbisVoiceType]);
					List<string> fileNameList = new List<string> { audioName };
					this.audioManager.FinishRemoveAudioQueue += this.OnFinishPlayAudio;
					this.audioManager.Play(GetSoundsResourceFolder(), fileNameList);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// 【音声の種類：標準地図音声】音声合成の再生時間一覧の取得
		/// </summary>
		private Dictionary<MFXGuideVoiceType, double> GetAudioPlayTimeList()
		{
			// Standard-voice durations are cached per voice setting in audioPlayTimeLists, so the
			// sound files are measured only on the first call for each setting.
			int voiceType = MFUserPreferenceModel.Instance.VoiceType;

			if (!this.audioPlayTimeLists.ContainsKey(voiceType))
			{
				// 言語プリフィックスの取得
				string languagePrefix = GetLanguagePrefix(voiceType);

				Dictionary<MFXGuideVoiceType, double> voiceTypeList = new Dictionary<MFXGuideVoiceType, double>();
				foreach (KeyValuePair<MFXGuideVoiceType, string> keyValue in GetGuidePhraseNumberList())
				{
					if (keyValue.Value == PhraseNumbers.ResourceManager.GetString("ExistsCrossNameYomi"))
					{
						// Standard voices never play the crossing name, so it counts as zero
						// seconds.
						voiceTypeList.Add(keyValue.Key, 0d);
					}
					else
					{
						// 再生ファイル名
						string audioName = Resources.Sounds.ResourceManager.GetString(guidePrefix + languagePrefix + keyValue.Value);

						// 音声再生時間を取得
						double? audioPlayTime = this.audioManager.GetAudioPlayTime(GetSoundsResourceFolder(), audioName);
						// A phrase whose file duration is unknown is left out of the table, so
						// callers must expect missing keys.
						if (audioPlayTime != null)
						{
							voiceTypeList.Add(keyValue.Key, (double)audioPlayTime);
						}
					}
				}
				// Stored once per setting and returned unchanged on later calls.
				this.audioPlayTimeLists.Add(voiceType, voiceTypeList);
			}
			return this.audioPlayTimeLists[voiceType];
		}

		/// <summary>
		/// 【音声の種類：音声合成（日本語）】音声合成の再生時間一覧の取得
		/// </summary>
		/// <returns>音声合成の再生時間一覧</returns>
		private Dictionary<MFXGuideVoiceType, double> GetTextSpeakTimeList()
		{
			// Synthesis durations are rebuilt on every call, unlike the cached standard-voice
			// table.
			int voiceType = MFUserPreferenceModel.Instance.VoiceType;

			// 言語プリフィックスの取得
			string languagePrefix = GetLanguagePrefix(voiceType);

			// OSプリフィックスの取得
			string osPrefix = GetOsPrefix();

			Dictionary<MFXGuideVoiceType, double> voiceTypeList = new Dictionary<MFXGuideVoiceType, double>();
			foreach (KeyValuePair<MFXGuideVoiceType, string> keyValue in GetGuidePhraseNumberList())
			{
				// Under synthesis only the Pom is a real file, so its duration is measured; the
				// crossing name gets the fixed 1.5 seconds of speechTimeOfCrossNameYomi.
				if (keyValue.Value == PhraseNumbers.ResourceManager.GetString("Pom"))
				{
					// 再生ファイル名
					string audioName = Resources.Sounds.ResourceManager.GetString(guidePrefix + languagePrefix + keyValue.Value);

					// 音声再生時間を取得
					double? audioPlayTime = this.audioManager.GetAudioPlayTime(GetSoundsResourceFolder(), audioName);
					if (audioPlayTime != null)
					{
						voiceTypeList.Add(keyValue.Key, (double)audioPlayTime);
					}
				}
				else if (keyValue.Value == PhraseNumbers.ResourceManager.GetString("ExistsCrossNameYomi")) // 交差点名称読み
				{
					voiceTypeList.Add(keyValue.Key, speechTimeOfCrossNameYomi);
				}
				else
				{
					// Other phrases use stored per-platform durations. For example, on iOS with
					// Japanese synthesis and phrase number N, the key is IOS_JPN_N.
					string key = osPrefix + languagePrefix + keyValue.Value;
					// double.Parse uses the current culture and throws on a null or malformed
					// string, so each such key needs a parsable entry in SpeechTime.
					double time = double.Parse(SpeechTime.ResourceManager.GetString(key));
					voiceTypeList.Add(keyValue.Key, time);
				}
			}
			return voiceTypeList;
		}


		/// <summary>
		/// ガイドフレーズ番号のリスト
		/// </summary>
		/// <returns>ガイドフレーズ番号のリスト</returns>
		private Dictionary<MFXGuideVoiceType, string> GetGuidePhraseNumberList()
		{
			// Built anew on each call; it maps guide voice types to the phrase numbers used in
			// resource keys, and it also sets which phrases the duration tables cover.
			Dictionary<MFXGuideVoiceType, string> guidePhraseNumberList = new Dictionary<MFXGuideVoiceType, string>();
			guidePhraseNumberList.Add(MFXGuideVoiceType.Pom, PhraseNumbers.ResourceManager.GetString("Pom"));
			guidePhraseNumberList.Add(MFXGuideVoiceType.StartGuide, PhraseNumbers.ResourceManager.GetString("StartGuide"));
			guidePhraseNumberList.Add(MFXGuideVoiceType.LongAlongTheRoad, PhraseNumbers.ResourceManager.GetString("LongAlongTheRoad"));
			guidePhraseNumberList.Add(MFXGuideVoiceType.Via, PhraseNumbers.ResourceManager.GetString("Via"));
			guidePhraseNumberList.Add(MFXGuideVoiceType.ReachDest, PhraseNumbers.ResourceManager.GetString("ReachDest"));
			guidePhraseNumberList.Add(MFXGuideVoiceType.Offroute, PhraseNumbers.ResourceManager.GetString("Offroute"));
			guidePhraseNumberList.Add(MFXGuideVoiceType.ReturnRoute, PhraseNumbers.ResourceManager.GetString("ReturnRoute"));
			guidePhraseNumberList.Add(MFXGuideVoiceType.DedicatedRightLane, PhraseNumbers.ResourceManager.GetString("DedicatedRightLane"));
			guidePhraseNumberList.Add(MFXGuideVoiceType.DedicatedLeftLane, PhraseNumbers.ResourceManager.GetString("DedicatedLeftLane"));
			guidePhraseNumberList.Add(MFXGuideVoiceType.DedicatedRightAndLeftLane, PhraseNumbers.ResourceManager.GetString("DedicatedRightAndLeftLane"));
			guidePhraseNumberList.Add(MFXGuideVoiceType.Shortly, PhraseNumbers.ResourceManager.GetString("Shortly"));
			guidePhraseNumberList.Add(MFXGuideVoiceType.Ahead, PhraseNumbers.ResourceManager.GetString("Ahead"));
			guidePhraseNumberList.Add(MFXGuideVoiceType.Continuity, PhraseNumbers.ResourceManager.GetString("Continuity"));
			guidePhraseNumberList.Add(MFXGuideVoiceType.ContinuityShortly, PhraseNumbers.ResourceManager.GetString("ContinuityShortly"));
			guidePhraseNumberList.Add(MFXGuideVoiceType.Preliminary, PhraseNumbers.ResourceManager.GetString("Preliminary"));
			guidePhraseNumberList.Add(MFXGuideVoiceType.Prior, PhraseNumbers.ResourceManager.GetString("Prior"));
			guidePhraseNumberList.Add(MFXGuideVoiceType.PreliminaryToll, PhraseNumbers.ResourceManager.GetString("PreliminaryToll"));
			guidePhraseNumberList.Add(MFXGuideVoiceType.PriorToll, PhraseNumbers.ResourceManager.GetString("PriorToll"));
			guidePhraseNumberList.Add(MFXGuideVoiceType.Straight, PhraseNumbers.ResourceManager.GetString("Straight"));
			guidePhraseNumberList.Add(MFXGuideVoiceType.AlongTheRoad, PhraseNumbers.ResourceManager.GetString("AlongTheRoad"));
			guidePhraseNumberList.Add(MFXGuideVoiceType.Right, PhraseNumbers.ResourceManager.GetString("Right"));
			guidePhraseNumberList.Add(MFXGuideVoiceType.Left, PhraseNumbers.ResourceManager.GetString("Left"));
			guidePhraseNumberList.Add(MFXGuideVoiceType.DiagonalRight, PhraseNumbers.ResourceManager.GetString("DiagonalRight"));
			guidePhraseNumberList.Add(MFXGuideVoiceType.DiagonalLeft, PhraseNumbers.ResourceManager.GetString("DiagonalLeft"));
			guidePhraseNumberList.Add(MFXGuideVoiceType.BackRight, PhraseNumbers.ResourceManager.GetString("BackRight"));
			guidePhraseNumberList.Add(MFXGuideVoiceType.BackLeft, PhraseNumbers.ResourceManager.GetString("BackLeft"));
			guidePhraseNumberList.Add(MFXGuideVoiceType.UTurn, PhraseNumbers.ResourceManager.GetString("UTurn"));
			guidePhraseNumberList.Add(MFXGuideVoiceType.Enter, PhraseNumbers.ResourceManager.GetString("Enter"));
			guidePhraseNumberList.Add(MFXGuideVoiceType.RightEnter, PhraseNumbers.ResourceManager.GetString("RightEnter"));
			guidePhraseNumberList.Add(MFXGuideVoiceType.LeftEnter, PhraseNumbers.ResourceManager.GetString("LeftEnter"));
			guidePhraseNumberList.Add(MFXGuideVoiceType.DiagonalRightEnter, PhraseNumbers.ResourceManager.GetString("DiagonalRightEnter"));
			guidePhraseNumberList.Add(MFXGuideVoiceType.DiagonalLeftEnter, PhraseNumbers.ResourceManager.GetString("DiagonalLeftEnter"));
			guidePhraseNumberList.Add(MFXGuideVoiceType.Exit, PhraseNumbers.ResourceManager.GetString("Exit"));
			guidePhraseNumberList.Add(MFXGuideVoiceType.RightExit, PhraseNumbers.ResourceManager.GetString("RightExit"));
			guidePhraseNumberList.Add(MFXGuideVoiceType.LeftExit, PhraseNumbers.ResourceManager.GetString("LeftExit"));
			guidePhraseNumberList.Add(MFXGuideVoiceType.DiagonalRightExit, PhraseNumbers.ResourceManager.GetString("DiagonalRightExit"));
			guidePhraseNumberList.Add(MFXGuideVoiceType.DiagonalLeftExit, PhraseNumbers.ResourceManager.GetString("DiagonalLeftExit"));
			guidePhraseNumberList.Add(MFXGuideVoiceType.Toll, PhraseNumbers.ResourceManager.GetString("Toll"));
			guidePhraseNumberList.Add(MFXGuideVoiceType.Jct, PhraseNumbers.ResourceManager.GetString("Jct"));
			guidePhraseNumberList.Add(MFXGuideVoiceType.RoundAbout, PhraseNumbers.ResourceManager.GetString("RoundAbout"));
			guidePhraseNumberList.Add(MFXGuideVoiceType.ExitNum1, PhraseNumbers.ResourceManager.GetString("ExitNum1"));
			guidePhraseNumberList.Add(MFXGuideVoiceType.ExitNum2, PhraseNumbers.ResourceManager.GetString("ExitNum2"));
			guidePhraseNumberList.Add(MFXGuideVoiceType.ExitNum3, PhraseNumbers.ResourceManager.GetString("ExitNum3"));
			guidePhraseNumberList.Add(MFXGuideVoiceType.ExitNum4, PhraseNumbers.ResourceManager.GetString("ExitNum4"));
			guidePhraseNumberList.Add(MFXGuideVoiceType.ExitNum5, PhraseNumbers.ResourceManager.GetString("ExitNum5"));
			guidePhraseNumberList.Add(MFXGuideVoiceType.ExitNum6, PhraseNumbers.ResourceManager.GetString("ExitNum6"));
			guidePhraseNumberList.Add(MFXGuideVoiceType.ExitNum7, PhraseNumbers.ResourceManager.GetString("ExitNum7"));
			guidePhraseNumberList.Add(MFXGuideVoiceType.ExitNum8, PhraseNumbers.ResourceManager.GetString("ExitNum8"));
			guidePhraseNumberList.Add(MFXGuideVoiceType.ExitNum9, PhraseNumbers.ResourceManager.GetString("ExitNum9"));
			// This phrase number marks where a crossing name reading belongs; playback and timing
			// handle it specially instead of as a file.
			guidePhraseNumberList.Add(MFXGuideVoiceType.ExistsCrossNameYomi, PhraseNumbers.ResourceManager.GetString("ExistsCrossNameYomi"));
			return guidePhraseNumberList;
		}

		/// <summary>
		/// オービスフレーズ番号のリスト
		/// </summary>
		/// <returns>オービスフレーズ番号のリスト</returns>
		private Dictionary<MFXOrbisVoiceType, string> GetOrbisPhraseNumberList()
		{
			// Maps each orbis voice type to its phrase number; the Mousetrap resource names are
			// used exactly as spelled.
			Dictionary<MFXOrbisVoiceType, string> orbisPhraseNumberList = new Dictionary<MFXOrbisVoiceType, string>();
			orbisPhraseNumberList.Add(MFXOrbisVoiceType.Alarm1Highway, PhraseNumbers.ResourceManager.GetString("Alarm1Highway"));
			orbisPhraseNumberList.Add(MFXOrbisVoiceType.Alarm2Highway, PhraseNumbers.ResourceManager.GetString("Alarm2Highway"));
			orbisPhraseNumberList.Add(MFXOrbisVoiceType.Alarm3Highway, PhraseNumbers.ResourceManager.GetString("Alarm3Highway"));
			orbisPhraseNumberList.Add(MFXOrbisVoiceType.Alarm1General, PhraseNumbers.ResourceManager.GetString("Alarm1General"));
			orbisPhraseNumberList.Add(MFXOrbisVoiceType.Alarm2General, PhraseNumbers.ResourceManager.GetString("Alarm2General"));
			orbisPhraseNumberList.Add(MFXOrbisVoiceType.Alarm3General, PhraseNumbers.ResourceManager.GetString("Alarm3General"));
			orbisPhraseNumberList.Add(MFXOrbisVoiceType.AlarmMouseTrapHighway, PhraseNumbers.ResourceManager.GetString("AlarmMousetrapHighway"));
			orbisPhraseNumberList.Add(MFXOrbisVoiceType.AlarmMouseTrapGeneral, PhraseNumbers.ResourceManager.GetString("AlarmMousetrapGeneral"));
			return orbisPhraseNumberList;
		}

		/// <summary>
		/// 言語プリフィックスの取得
		/// </summary>
		/// <param name="voiceType">音声種別</param>
		/// <returns>言語プリフィックス</returns>
		private string GetLanguagePrefix(int? voiceType = null)
		{
			// No argument selects COMMON_, which the numbered orbis alarms use.
			if (!voiceType.HasValue)
			{
				return commonLanguagePrefix;
			}
			// Both Japanese settings share JPN_. Any other setting returns null, which string
			// concatenation treats as empty, so the key then has no language part.
			switch ((MFSettingsVoiceType)voiceType.Value)
			{
				// 標準地図音声
				case MFSettingsVoiceType.StandardJapanese:
				// 音声合成（日本語）
				case MFSettingsVoiceType.SynthesisJapanese:
					return japaneseLanguagePrefix;

				case MFSettingsVoiceType.StandardEnglish:
					return englishLanguagePrefix;

				default:
					return null;
			}
		}

		/// <summary>
		/// OSプリフィックスの取得
		/// </summary>
		/// <returns>OSプリフィックス</returns>
		private string GetOsPrefix()
		{
			// Used only for SpeechTime keys, which differ per platform; other platforms get null.
			switch (Xamarin.Forms.Device.OS)
			{
				case TargetPlatform.iOS:
					return iosOsPrefix;
				case TargetPlatform.Android:
					return androidOsPrefix;

				default:
					return null;
			}
		}

		/// <summary>
		/// 音声ファイルのリソースフォルダ名の取得
		/// </summary>
		/// <returns>音声ファイルのリソースフォルダ名</returns>
		private string GetSoundsResourceFolder()
		{
			// Other platforms get null as the folder name.
			switch (Xamarin.Forms.Device.OS)
			{
				case TargetPlatform.iOS:
					return iosSoundsResourceFolder;

				case TargetPlatform.Android:
					return androidSoundsResourceFolder;

				default:
					return null;
			}
		}

		/// <summary>
		/// キュー内に再生待ちの案内音声が存在するか
		/// </summary>
		/// <returns>false:存在しない、true:存在する</returns>
		private bool IsRestQueue()
		{
			// Non-null means an entry is playing or waiting, since the queue is reset to null
			// whenever it drains or is dropped.
			return this.voiceQueueArray != null;
		}
	}
}

using System.Collections.Generic;
using Android.Speech.Tts;
using LibTts;
using LibVoiceControl;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The speech engine here never reports itself ready, so each test plays the engine: it calls
	/// OnInit and tells the manager's utterance listener when an utterance is done or failed.
	/// The text queue is shared by every MFTtsManager, so these tests run one at a time.
	/// </summary>
	public class LibTtsTests
	{
		static (MFTtsManager, List<bool>, MFTtsManager.utteranceProgressListener) ReadyManager()
		{
			var manager = new MFTtsManager();
			manager.OnInit(OperationResult.Success);
			var finished = new List<bool>();
			manager.FinishRemoveTextQueue += (sender, e) => finished.Add(e.IsRemovedQueueForced);
			return (manager, finished, new MFTtsManager.utteranceProgressListener(manager));
		}

		[Fact]
		public void SpeaksQueuedTextsInOrderAndReportsTheEndOfTheQueue()
		{
			MFVoiceControlManager.Instance.EnableDucking = false;
			var manager = new MFTtsManager();
			var finished = new List<bool>();
			manager.FinishRemoveTextQueue += (sender, e) => finished.Add(e.IsRemovedQueueForced);
			var engine = new MFTtsManager.utteranceProgressListener(manager);

			// Texts given before the engine is ready wait for it.
			var texts = new List<string> { "300m先、右方向です", "その先、左方向です" };
			manager.Speak(texts);
			Assert.False(manager.IsRestTextQueue);
			manager.OnInit(OperationResult.Success);
			Assert.True(manager.IsRestTextQueue);

			// Texts given while speaking join the end of the queue.
			manager.Speak(new List<string> { "目的地です" });
			Assert.Equal(new[] { "300m先、右方向です", "その先、左方向です", "目的地です" }, texts);

			engine.OnDone("1");
			Assert.Equal(new[] { "その先、左方向です", "目的地です" }, texts);
			engine.OnDone("1");
			Assert.Equal(new[] { "目的地です" }, texts);
			Assert.Empty(finished);

			engine.OnDone("1");
			Assert.Empty(texts);
			Assert.False(manager.IsRestTextQueue);
			Assert.Equal(new[] { false }, finished);
		}

		[Fact]
		public void AnUtteranceErrorDropsTheWholeQueueAsForced()
		{
			MFVoiceControlManager.Instance.EnableDucking = false;
			var (manager, finished, engine) = ReadyManager();
			manager.Speak(new List<string> { "一", "二" });

			engine.OnError("1");

			Assert.False(manager.IsRestTextQueue);
			Assert.Equal(new[] { true }, finished);
		}

		[Fact]
		public void TextsAreDroppedUnspokenWhenAudioFocusIsRefused()
		{
			// This device grants no audio focus, so with ducking on nothing can be spoken.
			MFVoiceControlManager.Instance.EnableDucking = true;
			var (manager, finished, engine) = ReadyManager();
			var texts = new List<string> { "一", "二" };

			manager.Speak(texts);

			Assert.Empty(texts);
			Assert.False(manager.IsRestTextQueue);
			Assert.Equal(new[] { false }, finished);
			MFVoiceControlManager.Instance.EnableDucking = false;
		}

		[Fact]
		public void WithoutALanguageTheQueueIsClearedWithoutAnEvent()
		{
			MFVoiceControlManager.Instance.EnableDucking = false;
			var (manager, finished, engine) = ReadyManager();
			manager.LanguageCode = null;

			manager.Speak(new List<string> { "一" });

			Assert.False(manager.IsRestTextQueue);
			Assert.Empty(finished);
		}
	}
}

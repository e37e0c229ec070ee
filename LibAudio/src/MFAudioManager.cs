/*
 * Plays bundled Android resource sounds one after another through one shared MediaPlayer and
 * raises FinishRemoveAudioQueue when the queue ends. Play adds folder and file pairs to the queue.
 * PlayAudioQueue plays the item at the head, and OnCompletion removes that item and calls
 * PlayAudioQueue again. This repeats until the list is empty; then the queue is set to null and
 * the event fires with IsRemovedQueueForced false. Stop and RemoveAudioQueue clear the queue and
 * fire it with true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Media;
using Android.Net;
using Android.OS;
using Android.Provider;
using Java.IO;
using LibVoiceControl;

namespace LibAudio
{
    public class MFAudioManager : Java.Lang.Object, MediaPlayer.IOnCompletionListener
    {
        private const string resourceScheme = "android.resource://";
        private MediaPlayer player = new MediaPlayer();
        private float volume = 1.0f;
        public float Volume
        {
            get { return volume; }
            // Clamps the value to the range 0 to 1, so 1.5 becomes 1 and -0.2 becomes 0.
            set { volume = Math.Min(1, Math.Max(0, value)); }
        }
        /// <summary>
        /// Null means nothing is queued. The item at index 0 is the one playing now.
        /// </summary>
        private List<Tuple<string, string>> audioQueueArray = null;
        public bool IsRestAudioQueue
        {
            get { return (audioQueueArray != null); }
        }

        /// <summary>
        /// 再生キューの削除が完了した時のイベント
        /// </summary>
        public event FinishRemoveAudioQueueHandler FinishRemoveAudioQueue;

        public void Play(string soundsFolderName, List<string> fileNameArray)
        {
            List<Tuple<string, string>> appendAudioQueueArray = new List<Tuple<string, string>>();
            foreach (var fileName in fileNameArray)
            {
                appendAudioQueueArray.Add(Tuple.Create(soundsFolderName, fileName));
            }

            // A sequence is already running, so new files only join its tail, and the completion
            // chain reaches them later.
            if (audioQueueArray != null)
            {
                audioQueueArray.AddRange(appendAudioQueueArray);
                return;
            }

            audioQueueArray = appendAudioQueueArray;
            PlayAudioQueue();
        }

        public void Stop()
        {
            if (player != null)
            {
                player.Stop();
                // Once the queue is null, any later OnCompletion call does nothing.
                RemoveAudioQueue();
            }
        }

        /// <summary>
        /// 再生キューを削除する
        /// </summary>
        public void RemoveAudioQueue()
        {
            audioQueueArray = null;
            InvokeFinishRemoveAudioQueue(true);
        }

        public double? GetAudioPlayTime(string soundsFolderName, string fileName)
        {
            double? audioPlayTime = null;
            string soundFileNameNotExtension = System.IO.Path.GetFileNameWithoutExtension(fileName);

            string resourceFilePath = 
                $"{resourceScheme}{Application.Context.PackageName}/{soundsFolderName}/{soundFileNameNotExtension}";

            try
            {
                // A temporary player is used so the shared player's current playback is not
                // touched.
                using (var player = new MediaPlayer())
                {
                    player.SetDataSource(Application.Context, Android.Net.Uri.Parse(resourceFilePath));
                    player.Prepare();

                    // Duration is in milliseconds, so 2500 becomes 2.5 seconds. Any Java exception
                    // leaves the result null.
                    audioPlayTime = player.Duration / 1000F;

                    player.Release();
                }
            }
            catch (Java.Lang.Exception)
            {
            }

            return audioPlayTime;
        }

        /// <summary>
        /// 再生キュー削除イベントを発火
        /// </summary>
        private void InvokeFinishRemoveAudioQueue(bool isRemovedQueueForced)
        {
            var eventArgs = new MFFinishRemoveAudioQueueArgs();
            eventArgs.IsRemovedQueueForced = isRemovedQueueForced;

            this.OnFinishRemoveAudioQueue(eventArgs);
        }

        private void PlayAudioQueue()
        {
            if (audioQueueArray.Count > 0)
            {
                var playData = audioQueueArray.First();
                string soundFileNameNotExtension = System.IO.Path.GetFileNameWithoutExtension(playData.Item2);

                string resourceFilePath =
                    $"{resourceScheme}{Application.Context.PackageName}/{playData.Item1}/{soundFileNameNotExtension}";

                try
                {
                    // Reset returns the reused player to its idle state, which SetDataSource needs
                    // before it can take a new source.
                    player.Reset();
                    player.SetDataSource(Application.Context, Android.Net.Uri.Parse(resourceFilePath));

                    var voiceControlManager = MFVoiceControlManager.Instance;
                    // In manner mode with muting enabled, the item still plays at zero volume, so
                    // its completion moves the queue on.
                    if (voiceControlManager.EnableMuteOnMannerMode
                        && (voiceControlManager.RingerMode != MFVoiceControlManager.MFRingerMode.Normal))
                    {
                        player.SetVolume(0, 0);
                    }
                    else if (!voiceControlManager.ReflectDuckingAndMuteOnMannerModeProperty())
                    {
                        // When this check fails, the item is skipped: calling OnCompletion
                        // directly removes it and starts the next one.
                        OnCompletion(player);
                        return;
                    }
                    else
                    {
                        player.SetVolume(volume, volume);
                    }

                    player.Prepare();
                    player.SetOnCompletionListener(this);
                    player.Start();
                }
                catch (Java.Lang.Exception exception)
                {
                    // Only I/O and illegal-argument failures skip to the next item.
                    if (exception is IOException || exception is Java.Lang.IllegalArgumentException)
                        OnCompletion(player);
                }
            }
            else
            {
                audioQueueArray = null;
                InvokeFinishRemoveAudioQueue(false);
            }
        }

        public void OnCompletion(MediaPlayer mediaPlayer)
        {
            if (audioQueueArray != null)
            {
                // Removes the item that just finished before the new head is played.
                audioQueueArray.RemoveAt(0);
                PlayAudioQueue();
            }
        }

        public delegate void FinishRemoveAudioQueueHandler(object sender, MFFinishRemoveAudioQueueArgs e);

        protected virtual void OnFinishRemoveAudioQueue(MFFinishRemoveAudioQueueArgs e)
        {
            FinishRemoveAudioQueue?.Invoke(this, e);
        }
    }

    /// <summary>
    /// IsRemovedQueueForced is true when the queue was cleared through Stop or RemoveAudioQueue,
    /// and false when it played out.
    /// </summary>
    public class MFFinishRemoveAudioQueueArgs : EventArgs
    {
        public bool IsRemovedQueueForced;
        public MFFinishRemoveAudioQueueArgs() { }
    }
}

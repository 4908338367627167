using System;
using System.Threading;
using NAudio.Wave;

namespace TimeClock.API
{
    /// <summary>
    /// 播放声音: plays a sound file with NAudio. Play waits until the sound ends, PlayAsync returns at
    /// once; both raise OnPlayEnd at the end. Where no output device opens, the playback ends at once.
    /// </summary>
    public class SoundPlay
    {
        IWavePlayer output;

        public event EventHandler OnPlayEnd;

        /// <summary>0 to 1.</summary>
        public float Volume { get; set; } = 1f;

        public PlaybackState PlaybackState => output?.PlaybackState ?? PlaybackState.Stopped;

        public void Play(string path)
        {
            using (ManualResetEvent ended = new ManualResetEvent(false))
            {
                Start(path, () => ended.Set());
                ended.WaitOne();
            }
        }

        public void PlayAsync(string path)
        {
            Start(path, null);
        }

        public void Stop()
        {
            output?.Stop();
        }

        void Start(string path, Action ended)
        {
            Stop();
            IWavePlayer player = null;
            AudioFileReader file = null;
            Action finish = () =>
            {
                player?.Dispose();
                file?.Dispose();
                if (output == player) output = null;
                ended?.Invoke();
                OnPlayEnd?.Invoke(this, EventArgs.Empty);
            };
            try
            {
                file = new AudioFileReader(path) { Volume = Volume };
                player = new WaveOutEvent();
                player.Init(file);
                player.PlaybackStopped += (s, e) => finish();
                output = player;
                player.Play();
            }
            catch (Exception)
            {
                finish();
            }
        }
    }
}

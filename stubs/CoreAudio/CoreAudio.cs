/*
 * Stand-in for the CoreAudio wrapper around the Windows audio endpoint API, which this machine does
 * not have. The default playback device is a small text file in the temp folder holding its mute
 * state and volume level, so each run sees the state the last one left.
 */
using System;
using System.Globalization;
using System.IO;

namespace CoreAudio
{
    public enum EDataFlow { eRender, eCapture, eAll }

    public enum ERole { eConsole, eMultimedia, eCommunications }

    public class MMDeviceEnumerator
    {
        public MMDevice GetDefaultAudioEndpoint(EDataFlow dataFlow, ERole role)
        {
            return new MMDevice();
        }
    }

    public class MMDevice
    {
        public AudioEndpointVolume AudioEndpointVolume { get; } = new AudioEndpointVolume();
    }

    public class AudioEndpointVolume
    {
        /// <summary>The state file: "mute volume", e.g. "False 0.5".</summary>
        public static string StateFile = Path.Combine(Path.GetTempPath(), "CoreAudio.device");

        public bool Mute
        {
            get { return Read().Item1; }
            set { Write(value, MasterVolumeLevelScalar); }
        }

        public float MasterVolumeLevelScalar
        {
            get { return Read().Item2; }
            set { Write(Mute, Math.Max(0f, Math.Min(1f, value))); }
        }

        static Tuple<bool, float> Read()
        {
            string[] parts = File.Exists(StateFile) ? File.ReadAllText(StateFile).Split(' ') : new string[0];
            bool mute = parts.Length > 0 && bool.TryParse(parts[0], out bool m) && m;
            float level = parts.Length > 1 && float.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float v) ? v : 1f;
            return Tuple.Create(mute, level);
        }

        static void Write(bool mute, float level)
        {
            File.WriteAllText(StateFile, mute + " " + level.ToString(CultureInfo.InvariantCulture));
        }
    }
}

// Stand-in for the parts of Microsoft XNA Framework 4.0 (Microsoft.Xna.Framework.dll) that the
// Recording dialog calls: FrameworkDispatcher and Audio.Microphone. XNA is not available for this
// build, and a sound card is a device, so the input device here is a 16-bit mono PCM WAV file
// named by the environment variable MICROPHONE_WAV. Written from the callers, with only the
// members they use.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using Microsoft.Xna.Framework.Audio;

namespace Microsoft.Xna.Framework
{
    /// <summary>
    /// Update must be called regularly; the started microphones raise BufferReady only from here.
    /// </summary>
    public static class FrameworkDispatcher
    {
        public static void Update()
        {
            foreach (Microphone m in Microphone.started.ToArray())
                m.Pump();
        }
    }
}

namespace Microsoft.Xna.Framework.Audio
{
    /// <summary>
    /// Once started, hands out the WAV file's samples one buffer (BufferDuration) at a time, as
    /// the time for that buffer has passed, when FrameworkDispatcher.Update runs. The last buffer
    /// is the rest of the file; after it nothing more comes. Stop pauses the clock and Start
    /// goes on from there.
    /// </summary>
    public sealed class Microphone
    {
        internal static readonly List<Microphone> started = new List<Microphone>();

        readonly byte[] samples;
        readonly Stopwatch clock = new Stopwatch();
        int handed;
        byte[] ready = new byte[0];

        public int SampleRate { get; }
        public TimeSpan BufferDuration { get; set; } = TimeSpan.FromSeconds(1);
        public event EventHandler<EventArgs> BufferReady;

        /// <summary>A new microphone over the file that MICROPHONE_WAV names now; null without it.</summary>
        public static Microphone Default
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("MICROPHONE_WAV");
                return string.IsNullOrEmpty(path) ? null : new Microphone(File.ReadAllBytes(path));
            }
        }

        Microphone(byte[] wav)
        {
            // Walks the RIFF chunks after "RIFF", size, "WAVE" for "fmt " and "data".
            int pos = 12;
            while (pos + 8 <= wav.Length)
            {
                string id = Encoding.ASCII.GetString(wav, pos, 4);
                int size = BitConverter.ToInt32(wav, pos + 4);
                if (id == "fmt ") SampleRate = BitConverter.ToInt32(wav, pos + 12);
                if (id == "data")
                {
                    samples = new byte[Math.Min(size, wav.Length - pos - 8) & ~1];
                    Array.Copy(wav, pos + 8, samples, 0, samples.Length);
                    break;
                }
                pos += 8 + size + (size & 1);
            }
        }

        /// <summary>Bytes of 16-bit mono audio that last the given time.</summary>
        public int GetSampleSizeInBytes(TimeSpan duration)
        {
            return (int)(duration.TotalSeconds * SampleRate) * 2;
        }

        public void Start()
        {
            clock.Start();
            if (!started.Contains(this)) started.Add(this);
        }

        public void Stop()
        {
            clock.Stop();
            started.Remove(this);
        }

        /// <summary>Copies the ready buffer into buffer and returns the number of bytes copied.</summary>
        public int GetData(byte[] buffer)
        {
            int n = Math.Min(buffer.Length, ready.Length);
            Array.Copy(ready, buffer, n);
            ready = new byte[0];
            return n;
        }

        internal void Pump()
        {
            int size = GetSampleSizeInBytes(BufferDuration);
            long due = Math.Min(samples.Length, (long)(clock.Elapsed.TotalSeconds * SampleRate) * 2);
            while (handed < samples.Length && (due - handed >= size || due == samples.Length))
            {
                ready = new byte[Math.Min(size, samples.Length - handed)];
                Array.Copy(samples, handed, ready, 0, ready.Length);
                handed += ready.Length;
                if (BufferReady != null) BufferReady(this, EventArgs.Empty);
            }
        }
    }
}

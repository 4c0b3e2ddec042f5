/*
 * Records mono 44.1 kHz audio from the default input device into a WAV file and plays that file
 * back. StartRecording opens the device and the file writer and starts capture. Each captured
 * buffer is appended to the file as it arrives. StopRecording only asks the device to stop, and
 * the RecordingStopped handler then disposes the writer and the device. PlayRecording reads
 * whatever file path was last set and blocks until playback ends.
 */
using NAudio.Wave;
using ZendeTor;
using System;
using System.Threading;

namespace CalroRio.Modules.Recording
{
    public class RecordAudio : IRecordAudio
    {
        private WaveInEvent WaveIn;
        private WaveFileWriter Writer;

        public string OutputFilePath { get; set; }

        public void StartRecording(string filePath)
        {
            OutputFilePath = filePath;

            // The lambdas capture these locals rather than the fields, so each session's handlers
            // dispose their own writer and device even if a later StartRecording call replaces the
            // fields.
            var waveIn = WaveIn = new WaveInEvent();
            WaveIn.WaveFormat = new WaveFormat(44100, 1); // 44.1 kHz, mono
            var writer = Writer = new WaveFileWriter(OutputFilePath, WaveIn.WaveFormat);

            WaveIn.DataAvailable += (s, a) =>
            {
                // Only BytesRecorded bytes of the buffer hold new audio, so only that many are
                // written.
                writer.Write(a.Buffer, 0, a.BytesRecorded);
            };

            WaveIn.RecordingStopped += (s, a) =>
            {
                // Disposing the writer finishes the WAV file, so the file is complete only after
                // this handler has run, not as soon as StopRecording returns.
                writer.Dispose();
                waveIn.Dispose();
            };

            WaveIn.StartRecording();
        }

        public void StopRecording()
        {
            WaveIn?.StopRecording();
        }

        public void PlayRecording()
        {
            // Both readers are disposed by the using blocks once the polling loop below sees
            // playback leave the Playing state, checking every 100 ms on the calling thread.
            using (var audioFile = new AudioFileReader(OutputFilePath))
            using (var outputDevice = new WaveOutEvent())
            {
                outputDevice.Init(audioFile);
                outputDevice.Play();

                // Wait until playback is finished
                while (outputDevice.PlaybackState == PlaybackState.Playing)
                {
                    Thread.Sleep(100); // Avoid busy-waiting
                }
            }
        }
    }
}

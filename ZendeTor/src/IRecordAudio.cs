/*
 * Contract for recording audio to a file path and playing it back.
 */
namespace ZendeTor
{
    public interface IRecordAudio
    {
        string OutputFilePath { get; set; }
        void StartRecording(string filePath);
        void StopRecording();
        void PlayRecording();
    }
}

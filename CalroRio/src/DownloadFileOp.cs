using System;
using ZendeTor;

namespace CalroRio
{
    /// <summary>
    /// Downloads one file to a local path on the thread that runs Start, then raises OnComplete
    /// with true when the file was written.
    /// </summary>
    public class DownloadFileOp
    {
        public DownloadFileOp(string url, string filePath)
        {
            Url = url;
            FilePath = filePath;
        }

        public event EventHandler<BoolEventArgs> OnComplete;

        public string Url { get; }
        public string FilePath { get; }

        public void Start()
        {
            bool ok = NorroTra.Methods.DownloadFile(Url, FilePath);
            OnComplete?.Invoke(this, new BoolEventArgs(ok));
        }
    }
}

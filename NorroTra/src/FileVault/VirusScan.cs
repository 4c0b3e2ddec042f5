/*
 * Sends a file to a ClamAV server and records the result. Start is async void, so callers cannot
 * await it and must poll Complete instead. Complete becomes true even after a logged failure, and
 * in that case ScanResult stays null.
 */
using System;
using nClam;

namespace NorroTra.Modules.FileVault
{
    public class VirusScan : IDisposable
    {
        private bool disposedValue;
        public bool Complete { get; private set; }

        public ClamScanResult ScanResult { get; private set; }

        public async void Start(string url, int port, string filePath)
        {
            try
            {
                var clam = new ClamClient(url, port);
                // Caps the streamed file at 500,000,000 bytes.
                clam.MaxStreamSize = 500000000;

                var result = await clam.SendAndScanFileAsync(filePath);

                ScanResult = result;
            }
            catch (Exception e)
            {
                Methods.LogError("VirusScan.Start", e);
            }

            Complete = true;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

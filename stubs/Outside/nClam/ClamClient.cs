// Stands in for the nClam client of a ClamAV virus-scan server. No registry serves it here and
// no scan server runs in this setting, so a scan answers as a clean file would: the file is
// read to make sure it is there, and a result is returned that reports nothing found.
using System.IO;
using System.Threading.Tasks;

namespace nClam
{
    public class ClamScanResult
    {
    }

    public class ClamClient
    {
        public ClamClient(string server, int port)
        {
            Server = server;
            Port = port;
        }

        public string Server { get; }
        public int Port { get; }
        public long MaxStreamSize { get; set; }

        public Task<ClamScanResult> SendAndScanFileAsync(string filePath)
        {
            return Task.Run(() =>
            {
                var length = new FileInfo(filePath).Length;
                if (length > MaxStreamSize && MaxStreamSize > 0)
                    throw new IOException("The file is larger than the stream size limit.");
                return new ClamScanResult();
            });
        }
    }
}

/*
 * Converts streams to and from base64, measures response times to the endpoints listed by CommonBp
 * plus a ping round trip, and transfers files with Azure Blob Storage. Blob methods take a
 * container URI carrying a SAS token and address one blob inside it by name. Speed tests use the
 * connection string and HTTP client of Constants.TheUser and log their results back through
 * CommonBp.
 */
using Azure.Storage.Blobs;
using Azure.Storage.Blobs.Models;
using Microsoft.Win32;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra;
using ZalmeTec;
using RestSharp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http.Headers;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using System.Web;

namespace CalroRio
{
    public static class Storage
    {
        private static IUserInfo TheUser => Constants.TheUser;

        /// <summary>
        /// Rewinds to position 0 so the whole stream is encoded whatever its current position,
        /// which requires a seekable stream and leaves it at its end; e.g. bytes 01 02 03 give
        /// "AQID".
        /// </summary>
        public static string ConvertStreamToBase64(Stream stream)
        {
            byte[] bytes;
            using (var memoryStream = new MemoryStream())
            {
                stream.Position = 0;
                stream.CopyTo(memoryStream);
                bytes = memoryStream.ToArray();
            }
            return Convert.ToBase64String(bytes);
        }

        /// <summary>
        /// The returned stream starts at position 0; input that is not valid base64 throws
        /// FormatException.
        /// </summary>
        public static MemoryStream ConvertBase64ToStream(string base64String)
        {
            return new MemoryStream(Convert.FromBase64String(base64String));
        }

        /// <summary>
        /// Each endpoint's time spans the whole blocking request plus deserialization, e.g. start
        /// 10:00:00.000 and end 10:00:00.250 give 250 ms. A ping average follows, and the results
        /// are logged as JSON. Any exception is logged through WriteEx, and the tests completed
        /// before it are still returned.
        /// </summary>
        public static List<SpeedTest> RunSpeedTests()
        {
            var ret = new List<SpeedTest>();
            List<CodeAndValue> endpoints;
            DateTime beginDownload;
            DateTime endDownload;
            double totalMilliseconds;
            try
            {
                using (var com = new CommonBp(TheUser.ConnectionString))
                {
                    endpoints = com.GetEndpoints();
                }

                foreach (var endpoint in endpoints)
                {
                    beginDownload = DateTime.Now;
                    // Only the elapsed time matters here; the downloaded data is discarded.
                    _ = Task.Run(() => GetSpeedTestData(endpoint.Value)).Result;
                    endDownload = DateTime.Now;
                    totalMilliseconds = endDownload.Subtract(beginDownload).TotalMilliseconds;
                    ret.Add(new SpeedTest { Endpoint = endpoint.Code, Test = "Data", Time = totalMilliseconds });
                }

                totalMilliseconds = PingHost("google.com");
                ret.Add(new SpeedTest { Endpoint = "GOOGLE", Test = "Ping", Time = totalMilliseconds });

                using (var com = new CommonBp(TheUser.ConnectionString))
                {
                    com.InsertSpeedTestLog(TheUser.UserLogin, 1, JsonHelpers.ToJson(ret));
                }
            }
            catch (Exception ex)
            {
                Methods.WriteEx(ex,"RunSpeedTests");
            }
            return ret;
        }

        private static async Task<List<SpeedTestData>> GetSpeedTestData(string endPoint)
        {
            var theUri = endPoint + "/common/getspeedtestdata";
            var res = await TheUser.ConnectionString.Client.GetAsync(new Uri(theUri));
            if (res.IsSuccessStatusCode)
            {
                return JsonHelpers.CreateFromJsonString<List<SpeedTestData>>(await res.Content.ReadAsStringAsync());
            }
            // A non-success status throws with the response body, which ends the loop in
            // RunSpeedTests.
            throw new Exception(await res.Content.ReadAsStringAsync());
        }

        /// <summary>
        /// Sends 10 pings and averages only the successful round trips, e.g. 8 successes totalling
        /// 160 ms give 20. Returns 0 when none succeed or the host cannot be resolved; other
        /// exceptions propagate to the caller.
        /// </summary>
        private static double PingHost(string address)
        {
            try
            {
                List<long> times = new List<long>();
                for (var i = 1; i <= 10; i++)
                {     //Send 10 requests
                    using (Ping ping = new Ping())
                    {
                        PingReply responce = ping.Send(address);
                        if (responce.Status == IPStatus.Success)
                        {
                            times.Add(responce.RoundtripTime);
                        }
                    }
                }

                if (times.Count > 0)
                {
                    return times.Average(x => x);
                }

            }
            catch (PingException)
            {
                //if host to ping does not exist /resolvable
            }
            return 0;
        }

        /// <summary>
        /// Creates the target folder if needed and writes the blob to filePath\blobFileName;
        /// File.Create overwrites an existing file. A missing blob gives a Success carrying "File
        /// not found", and an exception gives one with false and its message.
        /// </summary>
        public static async Task<Success> DownloadBlob(string sasTokenUri, string blobFileName, string filePath)
        {


            try
            {

                if (!Directory.Exists(filePath))
                {
                    Directory.CreateDirectory(filePath);
                }

                BlobContainerClient containerClient = new BlobContainerClient(new Uri(sasTokenUri));
                var blockBlob = containerClient.GetBlobClient(blobFileName);
                
                if (blockBlob != null)
                {
                    if (blockBlob.Exists())
                    {
                        using (Stream file = File.Create(Path.Combine(filePath, blobFileName)))
                        {
                            await blockBlob.DownloadToAsync(file);
                            file.Flush();
                        }
                        return new Success(true);
                    }
                }
                return new Success("File not found");
            }
            catch (Exception ex)
            {
                return new Success(false, ex.Message);
            }
        }

        /// <summary>
        /// Downloads into memory, rewinds and reads the whole content as text; a missing blob or a
        /// logged exception yields "".
        /// </summary>
        public static async Task<string> DownloadBlobToString(string sasTokenUri, string blobFileName)
        {

            try
            {
                var containerClient = new BlobContainerClient(new Uri(sasTokenUri));

                var blockBlob = containerClient.GetBlobClient(blobFileName);
                if (blockBlob != null)
                {
                    if (blockBlob.Exists())
                    {
                        using (var ms = new MemoryStream())
                        {
                            await blockBlob.DownloadToAsync(ms);
                            using (var streamWriter = new StreamWriter(ms))
                            {
                                await streamWriter.FlushAsync();
                                ms.Position = 0;
                                using (var sr = new StreamReader(ms))
                                {
                                    return sr.ReadToEnd();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("DownloadBlobToString", ex);
            }
            return "";
        }

        /// <summary>
        /// Copies the decoded image into a new Bitmap so the result no longer depends on the
        /// MemoryStream being disposed. Returns null when the blob does not exist; exceptions are
        /// not caught.
        /// </summary>
        public static async Task<System.Drawing.Bitmap> GetBlobAsImage(string sasTokenUri, string blobFileName)
        {
            BlobContainerClient containerClient = new BlobContainerClient(new Uri(sasTokenUri));
            System.Drawing.Bitmap img = null;
            var blockBlob = containerClient.GetBlobClient(blobFileName);
            if (blockBlob != null)
            {
                if (blockBlob.Exists())
                {
                    using (var ms = new MemoryStream())
                    {
                        await blockBlob.DownloadToAsync(ms);
                        ms.Position = 0;
                        using (var loaded = new System.Drawing.Bitmap(ms))
                        {
                            img = new System.Drawing.Bitmap(loaded);
                        }
                    }
                }
            }
            return img;
        }

        /// <summary>
        /// With replaceIfExists false, an existing blob is left alone and its URI returned as is.
        /// Otherwise it is deleted with its snapshots and uploaded again from the start of the
        /// stream.
        /// </summary>
        public static async Task<string> UploadBlob(string sasTokenUri, Stream blob, string blobFileName, bool replaceIfExists)
        {
            //ideally checks if a blob already exists and if it does it will delete the item and create a new blob as they would be the same.
            BlobContainerClient containerClient = new BlobContainerClient(new Uri(sasTokenUri));
            var blockBlob = containerClient.GetBlobClient(blobFileName);
            if (blockBlob.Exists())
            {
                if (!replaceIfExists)
                    return blockBlob.Uri.AbsoluteUri;
                await blockBlob.DeleteIfExistsAsync(DeleteSnapshotsOption.IncludeSnapshots);
            }
            blob.Position = 0;

            await blockBlob.UploadAsync(blob);

            var absoluteUri = blockBlob.Uri.AbsoluteUri;
            // Keeps the part before the first '?', which drops the SAS query; a URI without '?' is
            // returned whole.
            var strs = absoluteUri.Split('?');
            if (strs.Length != 0)
            {
                absoluteUri = strs[0];
            }

            return absoluteUri;
        }

        /// <summary>
        /// Never replaces: an existing blob's URI comes back as is, without the query stripping
        /// applied after a new upload.
        /// </summary>
        public static async Task<string> UploadBlob (string sasTokenUri, Stream blob, string blobFileName)
        {
            BlobContainerClient containerClient = new BlobContainerClient(new Uri(sasTokenUri));
            var blockBlob = containerClient.GetBlobClient(blobFileName);
            if (blockBlob.Exists())
               return blockBlob.Uri.AbsoluteUri;

            blob.Position = 0;
            await blockBlob.UploadAsync(blob);

            var absoluteUri = blockBlob.Uri.AbsoluteUri;
            var strs = absoluteUri.Split('?');
            if (strs.Length != 0)
            {
                absoluteUri = strs[0];
            }

            return absoluteUri;
            
        }
    }
} 

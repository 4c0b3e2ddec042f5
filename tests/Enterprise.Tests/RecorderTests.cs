using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Infragistics.Win.Misc;
using NorroTra;
using NorroTra.Modules.Common;
using NorroTra.Modules.EhrData;
using NorroTra.Modules.EhrVisit;
using ZendeTor;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class RecorderTests
    {
        /// <summary>
        /// The Story editor's recorder (EnableAi, as EditStory calls it) takes up the newest recording
        /// of its own visit and module from the spool folder, so it can be played and sent again; a
        /// recording of visit 23 or of the Plan is not this one.
        /// </summary>
        [Fact]
        public void StoryRecorderTakesUpTheNewestRecordingOfItsVisit()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                user.SpoolPath = Path.Combine(Path.GetTempPath(), "h24c-spool-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(user.SpoolPath);
                string Recording(string name)
                {
                    Thread.Sleep(20);
                    string path = Path.Combine(user.SpoolPath, $"{user.LocationID}.{name}.wav");
                    File.WriteAllBytes(path, new byte[44]);
                    return path;
                }
                Recording("2.story.first00001");
                string newest = Recording("2.story.second0001");
                Recording("23.story.othervisit");
                Recording("2.plan.othermodule");

                using (var editor = new NoteModuleHtmlView())
                {
                    editor.EnableAi(2, "Story", "");
                    Assert.True(editor.HasAiFile());
                    Assert.Equal(newest, editor.GetAiFileName());
                }
                Directory.Delete(user.SpoolPath, true);
            }
        }

        /// <summary>
        /// The Story's Generate (VisitSummaryView3's handler, then AiHelpers as a therapy visit runs
        /// it) on visit 2 with a recording, while blob storage takes no upload: the recorder shows
        /// that the upload failed, and no text is generated without the recording.
        /// </summary>
        [Fact]
        public void AStoryRecordingThatFailsToUploadIsShownAsFailedAndNothingIsGenerated()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var storage = new HttpListener())
            {
                // Blob storage that makes the container but refuses the upload.
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                int port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                storage.Prefixes.Add($"http://127.0.0.1:{port}/");
                storage.Start();
                Task.Run(() =>
                {
                    while (true)
                    {
                        HttpListenerContext context;
                        try { context = storage.GetContext(); }
                        catch (Exception) { return; }
                        bool container = context.Request.Url.Query.Contains("restype=container");
                        context.Response.StatusCode = container ? 201 : context.Request.HttpMethod == "HEAD" ? 404 : 403;
                        if (!container && context.Request.HttpMethod == "HEAD") context.Response.Headers["x-ms-error-code"] = "BlobNotFound";
                        context.Response.Close();
                    }
                });
                server.StorageConnectionString = $"DefaultEndpointsProtocol=http;AccountName=clinic;AccountKey={Convert.ToBase64String(new byte[64])};BlobEndpoint=http://127.0.0.1:{port}/clinic;";

                LedgerEditChargeTests.InMainWindow(server, user =>
                {
                    user.SpoolPath = Path.Combine(Path.GetTempPath(), "h24c-spool-" + Guid.NewGuid().ToString("N"));
                    Directory.CreateDirectory(user.SpoolPath);
                    File.WriteAllBytes(Path.Combine(user.SpoolPath, $"{user.LocationID}.2.story.first00001.wav"), new byte[44]);
                    var visit = new VisitData(new EhrDataAccess(user.ConnectionString), 2);
                    visit.LoadData();

                    using (var summary = new VisitSummaryView3())
                    {
                        summary.Initialize(visit, null);
                        var story = ViewParts.Part<NoteModuleHtmlView>(summary, "StoryEditor");
                        string before = story.Html;
                        summary.GetType().GetMethod("StoryEditor_OnGenerate", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(summary, new object[] { story, new TextEventArgs("") });
                        var status = ViewParts.Part<UltraLabel>(ViewParts.Part<RecordAudioView>(story, "AiEditor"), "StatusLabel");
                        Assert.StartsWith("Upload Audio File failed: ", status.Text);
                        Assert.Equal(before, story.Html);

                        // A therapy visit's Story Generate takes the same steps through AiHelpers.
                        story.SetAiStatus("");
                        AiHelpers.GenerateAiText(story, "Story", visit, "");
                        Assert.StartsWith("Upload Audio File failed: ", status.Text);
                        Assert.Equal(before, story.Html);
                    }
                    Directory.Delete(user.SpoolPath, true);
                }, "drlopez", "Doc#2024");
            }
        }
    }
}

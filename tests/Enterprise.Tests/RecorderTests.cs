using System;
using System.IO;
using System.Threading;
using NorroTra.Modules.EhrVisit;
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
    }
}

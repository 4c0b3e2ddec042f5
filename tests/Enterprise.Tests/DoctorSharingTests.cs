using System;
using System.Collections.Generic;
using System.Linq;
using CydeVo;
using System.Windows.Forms;
using CydeVo.Model;
using Infragistics.Win.UltraWinGrid;
using NorroTra.Modules.Setup;
using NorroTra.Modules.EhrVisit;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>What a doctor hands on to others (diagnosis favorites sent to a user, note modules and micronotes shared), and what a patient's intake hands on to the chart.</summary>
    [Collection("TheUser")]
    public class DoctorSharingTests
    {
        [Fact]
        public void DiagnosisFavoritesSentToAUserWaitUntilImported()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                using (var bp = new CommonBp(user.ConnectionString))
                {
                    // What DiagFavoritesView.Export offers and writes, and what the other user's CheckImport and DataProcessed read and mark.
                    var to = bp.GetUserUserList(user.DesktopUserID).Single(u => u.Username == "drlopez");
                    Assert.True(bp.InsertUserDataExport("DiagFavorites", user.DesktopUserID, to.ID, "abc.json").Value);
                    var waiting = bp.CheckUserDataExport(to.ID, "DiagFavorites").Single();
                    Assert.Equal("abc.json", waiting.BlobName);
                    Assert.Equal("Fran Desk", waiting.FirstName + " " + waiting.LastName);
                    Assert.Empty(bp.CheckUserDataExport(user.DesktopUserID, "DiagFavorites"));
                    Assert.True(bp.UpdateUserDataExportProcessed(waiting.ID));
                    Assert.Empty(bp.CheckUserDataExport(to.ID, "DiagFavorites"));
                }
            }
        }

        /// <summary>
        /// The custom note module Home Care shared (Helpers.ShareCustomNoteModule, as the Documentation
        /// page's Share runs it), its description and author typed: it is listed under the key it
        /// comes back with, and shared again it gets another key.
        /// </summary>
        [Fact]
        public void SharedNoteModuleIsListedUnderItsKey()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                Func<string, Saved> share = description =>
                {
                    Saved saved = null;
                    var answers = new Queue<string>(new[] { description, "Ana Lopez" });
                    Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => saved = NorroTra.Modules.Notes.Helpers.ShareCustomNoteModule(4501), dialog =>
                    {
                        if (!(ViewParts.Descendants(dialog).OfType<NorroTra.Modules.Common.ValuePrompt>().FirstOrDefault() is NorroTra.Modules.Common.ValuePrompt prompt) || answers.Count == 0) return false;
                        prompt.Value = answers.Dequeue();
                        ViewParts.Part<Button>(prompt, "SaveButton").PerformClick();
                        return true;
                    }));
                    return saved;
                };
                var first = share("Shoulder care");
                Assert.True(first.Value);
                var second = share("Neck care");
                Assert.NotEqual(first.Key, second.Key);
                // The module keeps the key it was last shared under.
                Assert.Equal(second.Key, (string)server.Records("notemodules").Single(m => (int)m["ID"] == 4501)["SharedKey"]);
                using (var bp = new CommonBp(user.ConnectionString))
                {
                    var listed = bp.GetNoteModuleShares().Single(s => s.Key == first.Key);
                    Assert.Equal(("Shoulder care", "Ana Lopez"), (listed.Description, listed.CreatedBy));
                }
            }
        }

        /// <summary>
        /// A micronote's Share (Helpers.ShareMicronote, as the Documentation page's menu runs it): a new
        /// description typed, the other location picked; the location gets a copy of its own.
        /// </summary>
        [Fact]
        public void MicronoteSharedWithALocationIsACopyOfItsOwn()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                // The user works at North too (North's desk access handed over), so there is a location to share with.
                server.Records("useraccess").Single(a => (int)a["UserID"] == 20)["UserID"] = 2;
                var user = TestLogin.LogIn(server);
                var seen = LedgerEditChargeTests.ClosingDialogs(() => NorroTra.Modules.Notes.Helpers.ShareMicronote(1), dialog =>
                {
                    if (ViewParts.Descendants(dialog).OfType<NorroTra.Modules.Common.ValuePrompt>().FirstOrDefault() is NorroTra.Modules.Common.ValuePrompt prompt)
                    {
                        prompt.Value = "Improving (shared)";
                        ViewParts.Part<Button>(prompt, "SaveButton").PerformClick();
                        return true;
                    }
                    if (!(ViewParts.Descendants(dialog).OfType<NorroTra.Modules.Search.SearchView>().FirstOrDefault() is NorroTra.Modules.Search.SearchView search)) return false;
                    search.SearchGrid.Rows[0].Activate();
                    ViewParts.Part<Button>(search, "SelectButton").PerformClick();
                    return true;
                });
                Assert.Contains(seen, m => m.Contains("'Improving (shared)' was successfully shared with"));
                using (var notes = new NoteBp(user.ConnectionString))
                {
                    var list = notes.GetMicroNotes();
                    var copy = list.Single(m => m.Description == "Improving (shared)");
                    Assert.NotEqual(1, copy.ID);
                    Assert.Equal(list.Single(m => m.ID == 1).Value, copy.Value);
                    Assert.Equal("Improving", list.Single(m => m.ID == 1).Description);
                }
            }
        }

        [Fact]
        public void FamilyHistoryAnsweredInThePortalIsFiledIntoThePatientsOnCompletion()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                var visit = new VisitData(db, 2);
                visit.LoadData();
                visit.InsertPortal(true, false);
                db.InsertFamilyHealthHistory(visit.PatientID, "Asthma", "Father", false, false, true, false);
                db.InsertPortalFamilyHealthHistory(visit.PortalID, "Asthma", "Father", true, false, false, false);
                db.InsertPortalFamilyHealthHistory(visit.PortalID, "Heart disease", "Mother", false, false, true, false);
                // What PortalPresenter.PortalComplete does once the intake is filed.
                db.ProcessPortal(visit.PortalID);
                var history = db.GetFamilyHealthHistory(visit.PatientID);
                var asthma = history.Single(h => h.Description == "Asthma" && h.Relation == "Father");
                Assert.True(asthma.Present);
                Assert.False(asthma.Past);
                Assert.True(history.Single(h => h.Description == "Heart disease").Past);
            }
        }

        [Fact]
        public void NoteModulesPageOpensWithTheBuiltInMicronotesToShare()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var form = new Form())
            {
                TestLogin.LogIn(server);
                // System Setup → Documentation: the page a micronote is shared from (right-click → Share).
                var page = new DocumentationSetupView();
                form.Controls.Add(page);
                page.Initialize("doc", form);
                form.Show();
                var system = ViewParts.Part<UltraGrid>(page.NoteModulesView, "SystemGrid");
                var prognosis = system.Rows.Cast<UltraGridRow>().Single(r => (string)r.Cells["Description"].Value == "Prognosis");
                Assert.Contains(prognosis.ChildBands[0].Rows.Cast<UltraGridRow>(), r => (string)r.Cells["Description"].Value == "Good");
            }
        }
    }
}

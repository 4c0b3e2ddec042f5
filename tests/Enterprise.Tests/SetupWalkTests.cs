/*
 * Each test starts an in-process API server, logs in, and makes one System Setup change. Some
 * tests make the change through a business call on the user's location. Others open the setup
 * view, on a form when the view needs one, and call its private handlers by reflection in place of
 * clicks and keystrokes. The outcome is then read back through a business object or straight from
 * the server's stored records. Each UI step runs inside LedgerEditChargeTests.ClosingDialogs,
 * which takes an optional handler for any dialog that opens. An empty result asserts that the step
 * raised no message.
 */
using System.Collections.Generic;
using System.Linq;
using CydeVo;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>Edits made on the System Setup pages, read back as the pages read them.</summary>
    [Collection("TheUser")]
    public class SetupWalkTests
    {
        [Fact]
        public void NoteModuleChildAddedAndRemovedInSetupIsReadBack()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                // The login result carries the connection string and the location that the
                // business objects below are built from.
                var user = TestLogin.LogIn(server);
                // What NoteModulesSetupView does when it opens, when a module is dropped on another, and when it is removed.
                user.Location.GetNoteModuleRefs();
                // The first argument is the parent and the second is the child. As the read-back
                // shows, this links module 15 under module 14.
                Assert.True(user.Location.InsertNoteModuleRef(14, 15));
                using (var bp = new NoteBp(user.ConnectionString))
                {
                    Assert.Contains(bp.GetNoteModuleRefs(), r => r.ParentID == 14 && r.NoteModuleID == 15);
                }
                // Deleting takes the same parent and child pair, so it removes only the 14 to 15
                // link and no other refs.
                Assert.True(user.Location.DeleteNoteModuleRef(14, 15));
                using (var bp = new NoteBp(user.ConnectionString))
                {
                    Assert.DoesNotContain(bp.GetNoteModuleRefs(), r => r.ParentID == 14 && r.NoteModuleID == 15);
                }
            }
        }

        [Fact]
        public void MicroNotesMovedInSetupKeepTheirNewOrder()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                // Each pair is an id and a new ordinal. Micro note 2 gets ordinal 1 and note 1
                // gets ordinal 2, which swaps the two.
                user.Location.UpdateMicroNoteOrdinals(new List<IdAndInt> { new IdAndInt(2, 1), new IdAndInt(1, 2) });
                using (var bp = new NoteBp(user.ConnectionString))
                {
                    // Only micro notes of module 14 are read, sorted by their stored ordinal, so
                    // the ids come back in the new order.
                    var notes = bp.GetMicroNotes().Where(m => m.NoteModuleID == 14).OrderBy(m => m.Ordinal).Select(m => m.ID).ToList();
                    // Only the first two ids are compared, so any other notes of module 14 after
                    // them don't affect the result.
                    Assert.Equal(new[] { 2, 1 }, notes.Take(2));
                }
            }
        }

        /// <summary>
        /// The large HTML editor with the micro note "Improving" (1) loaded: Delete, answered Yes,
        /// deletes that micro note and leaves the note module of the same id (Case History).
        /// </summary>
        [Fact]
        public void MicroNoteDeletedInTheLargeEditorIsTheOneDeleted()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                TestLogin.LogIn(server);
                using (var form = new System.Windows.Forms.Form())
                {
                    // The editor is docked in a shown form before it is initialized, the same way
                    // the other views here are hosted.
                    var view = new NorroTra.Modules.Notes.HtmlEditViewLarge { Dock = System.Windows.Forms.DockStyle.Fill };
                    form.Controls.Add(view);
                    form.Show();
                    view.Initialize(true, true, true, true);
                    // This loads micro note 1, so the delete below acts on a micro note and not on
                    // a note module.
                    view.LoadMicroNote(1);
                    var on = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                    // HandleToolbarButtonClick is private and gets the toolbar key "delete".
                    // PressYes answers the confirmation, so the delete goes ahead.
                    Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => view.GetType().GetMethod("HandleToolbarButtonClick", on).Invoke(view, new object[] { "delete" }), ViewParts.PressYes));
                }
                Assert.DoesNotContain(server.Records("micronotes"), m => (int)m["ID"] == 1);
                // Id 1 exists in both tables. Checking that note module 1 still exists shows the
                // delete reached only the micro notes table.
                Assert.Contains(server.Records("notemodules"), m => (int)m["ID"] == 1);
            }
        }

        /// <summary>
        /// System Setup → Providers with Dr. Lopez shown: Add Provider, a new code, an entity type
        /// and a name typed, then Save: no message, and the new provider is stored.
        /// </summary>
        [Fact]
        public void ProviderAddedWhileAnotherIsShownIsSaved()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                TestLogin.LogIn(server);
                using (var form = new System.Windows.Forms.Form())
                {
                    var view = new NorroTra.Modules.Setup.DoctorSetupView { Dock = System.Windows.Forms.DockStyle.Fill };
                    form.Controls.Add(view);
                    view.Initialize("doctor", form);
                    var grid = ViewParts.Part<Infragistics.Win.UltraWinGrid.UltraGrid>(view, "ListGrid");
                    // Making ALOPEZ the active row puts the page in the state of another provider
                    // being shown when Add is pressed.
                    grid.ActiveRow = grid.Rows.Single(r => (string)r.Cells["Code"].Value == "ALOPEZ");
                    var on = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                    Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() =>
                    {
                        view.GetType().GetMethod("HandleToolClick", on).Invoke(view, new object[] { "add" });
                        ViewParts.Part<System.Windows.Forms.Control>(view, "CodeEditor").Text = "JPARK";
                        // The entity type combo is set by its value 1, not by its display text.
                        ViewParts.Part<Infragistics.Win.UltraWinGrid.UltraCombo>(view, "EntityTypeEditor").Value = 1;
                        ViewParts.Part<System.Windows.Forms.Control>(view, "LastNameEditor").Text = "Park";
                        // Save runs inside the same ClosingDialogs call, so any validation message
                        // raised on save would make the assertion fail.
                        view.GetType().GetMethod("SaveButton_Click", on).Invoke(view, new object[] { view, System.EventArgs.Empty });
                    }));
                    // Single requires exactly one stored doctor with this code and last name, so a
                    // doubled insert also fails.
                    Assert.Single(server.Records("doctors"), d => (string)d["Code"] == "JPARK" && (string)d["LastName"] == "Park");
                }
            }
        }

        /// <summary>
        /// System Setup → EDI Settings with the clearinghouse setup shown: Add EDI Setup, named
        /// Backup house and left: the new setup keeps the clearinghouse's sender, receiver and
        /// login that it showed, and the clearinghouse stays the default.
        /// </summary>
        [Fact]
        public void EdiSetupAddedWhileAnotherIsShownKeepsItsFields()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                TestLogin.LogIn(server);
                using (var form = new System.Windows.Forms.Form())
                {
                    var view = new NorroTra.Modules.Setup.EdiSetupView { Dock = System.Windows.Forms.DockStyle.Fill };
                    form.Controls.Add(view);
                    form.Show();
                    view.Initialize("edi", form);
                    var grid = ViewParts.Part<Infragistics.Win.UltraWinGrid.UltraGrid>(view, "ListGrid");
                    // Single throws unless the list holds exactly one setup, the clearinghouse,
                    // which is then the shown row.
                    grid.ActiveRow = grid.Rows.Single();
                    var on = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                    Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() =>
                    {
                        // Add starts while the clearinghouse's fields are still in the editors.
                        // Only the description is typed afterwards.
                        view.GetType().GetMethod("HandleToolClick", on).Invoke(view, new object[] { "add" });
                        var editor = view.Controls.Find("DescriptionEditor", true).Single();
                        // Calling OnEnter and OnLeave raises the editor's Enter and Leave events
                        // around the text change, so the view's leave handling runs as if a user
                        // tabbed out.
                        typeof(System.Windows.Forms.Control).GetMethod("OnEnter", on).Invoke(editor, new object[] { System.EventArgs.Empty });
                        editor.Text = "Backup house";
                        typeof(System.Windows.Forms.Control).GetMethod("OnLeave", on).Invoke(editor, new object[] { System.EventArgs.Empty });
                    }));
                }
                // The new setup is found by the typed description, because its id is assigned on
                // insert.
                var added = server.Records("edisetups").Single(r => (string)r["Description"] == "Backup house");
                // These are the values the clearinghouse showed: sender, receiver and FTP login.
                // They must have been carried into the new record.
                Assert.Equal(new[] { "RIVERMAIN", "CLEARHOUSE", "rivermain" }, new[] { (string)added["SenderID"], (string)added["ReceiverID"], (string)added["FTPlogin"] });
                // A newly added setup is not marked default. Only the existing setup keeps the
                // flag, as the next line checks.
                Assert.False((bool)added["IsDefault"]);
                Assert.True((bool)server.Records("edisetups").Single(r => (int)r["ID"] == 1)["IsDefault"]);
            }
        }

        /// <summary>
        /// System Setup → EDI Settings: Disable ERN Download on the clearinghouse setup, answered Yes:
        /// the location's ERN setting agrees with the setup's stored ERN.
        /// </summary>
        [Fact]
        public void ErnDownloadTurnedOffTurnsOffTheLocationsErnSetting()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                using (var form = new System.Windows.Forms.Form())
                {
                    var view = new NorroTra.Modules.Setup.EdiSetupView { Dock = System.Windows.Forms.DockStyle.Fill };
                    form.Controls.Add(view);
                    form.Show();
                    view.Initialize("edi", form);
                    var grid = ViewParts.Part<Infragistics.Win.UltraWinGrid.UltraGrid>(view, "ListGrid");
                    grid.ActiveRow = grid.Rows.Single();
                    var on = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                    // ErnButton_Click asks for confirmation. PressYes answers it so the change is
                    // stored.
                    Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => view.GetType().GetMethod("ErnButton_Click", on).Invoke(view, new object[] { view, System.EventArgs.Empty }), ViewParts.PressYes));
                }
                // There is still only one EDI setup, so Single reads the clearinghouse record
                // whose ERN flag was turned off.
                Assert.False((bool)server.Records("edisetups").Single()["ERN"]);
                // Facility settings keep the ERN value as text. The row is matched by this
                // location's id and the code ERN, and its value must be the string False.
                Assert.Equal("False", (string)server.Records("facilitysettings").Single(s => (int)s["FacilityID"] == user.LocationID && (string)s["Code"] == "ERN")["Value"]);
            }
        }
    }
}

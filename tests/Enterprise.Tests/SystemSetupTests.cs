/*
 * Each test starts an ApiServer.Server, logs the seed user in through TestLogin, and then drives
 * one System Setup page. Some tests make the same business-object calls the page's view makes.
 * Others build the view itself, reach its private handlers and designer fields by reflection, and
 * answer its modal dialogs through LedgerEditChargeTests.ClosingDialogs. The result is then read
 * back through a business object or data access opened on the user's connection string. The tests
 * rely on seed rows such as exercise 3 "Chin Tuck", region type 1, note modules 14 and 19, and
 * x-ray series 1.
 */
using System.Collections.Generic;
using System.Linq;
using CydeVo;
using CydeVo.Model;
using CydeVo.QueryObj;
using NorroTra.Modules.Setup;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>System Setup's exercise, body region, note module and x-ray series pages: what they write, read back as the pages read it.</summary>
    [Collection("TheUser")]
    public class SystemSetupTests
    {
        [Fact]
        public void ExerciseWeightAddedGoesLastThenKeepsItsNameOrderAndDeletion()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                // What ExerciseProtocolSetupView's Resistance grid does: a typed row, its rename, a drag to the top, a delete.
                int before = user.Location.GetExerciseWeights().Count;
                var added = user.Location.InsertExerciseWeight("5 lb");
                Assert.True(added.ID > 0);
                // With 4 weights already present, the new weight's Value must be 5, which puts it
                // after the existing ones.
                Assert.Equal(before + 1, added.Value);
                Assert.True(user.Location.UpdateExerciseWeight(added.ID, "6 lb"));
                // Puts the new weight first and keeps every other ID in its returned order, so
                // order[1] is the weight that headed the list before the move.
                var order = new[] { added.ID }.Concat(user.Location.GetExerciseWeights().Select(w => w.ID).Where(id => id != added.ID)).ToList();
                // Ordinals are 1-based positions in that list: the renamed weight gets 1, the old
                // first weight gets 2, and so on.
                Assert.True(user.Location.UpdateExerciseWeightOrdinals(order.Select((id, i) => new IdAndInt(id, i + 1)).ToList()));
                // One added and one deleted, so the stored count must come back to the baseline.
                Assert.True(user.Location.DeleteExerciseWeight(order[1]));
                using (var bp = new TherapyLogBp(user.ConnectionString))
                {
                    // Sorting by Ordinal makes First the moved weight, so its "6 lb" value checks
                    // the rename and the reorder together.
                    var stored = bp.GetExerciseWeights().OrderBy(w => w.Ordinal).ToList();
                    Assert.Equal("6 lb", stored.First().Value);
                    Assert.Equal(before, stored.Count);
                    Assert.DoesNotContain(stored, w => w.ID == order[1]);
                }
            }
        }

        [Fact]
        public void ProtocolWithExercisesIsExportedUnderAFreeNameWithItsExercisesAndImages()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                int protocol;
                using (var bp = new ExerciseBp(user.ConnectionString))
                {
                    // The protocol is created on the local location, and its ID is kept to tell it
                    // apart from the exported copy later.
                    protocol = bp.InsertProtocol(1, "Neck rehab", "sysadmin");
                    // Exercises are added as 3 then 1, which is why the check further down sorts
                    // the IDs before comparing.
                    Assert.True(bp.InsertProtocolExercises(protocol, new List<int> { 3, 1 }));
                    Assert.True(bp.UpdateProtocolExercise(protocol, 3, false, 3, "12", "", "", "", "slow"));
                    // Gives exercise 3 its first image; the exported image added below makes the
                    // second.
                    int image = bp.InsertExerciseImage(3, 1);
                    Assert.True(bp.UpdateExerciseImageDetail(image, 1, "Start", "Chin level"));
                }
                // What ProtocolSetupView.Export does for another location.
                using (var bp = new CommonBp(user.ConnectionString))
                {
                    // CheckExerciseProtocol reports a name already in use at the target, so "Neck
                    // rehab" is taken and "Neck rehab 2" is the free name the copy is given.
                    Assert.True(bp.CheckExerciseProtocol("rivernorth", "Neck rehab"));
                    Assert.False(bp.CheckExerciseProtocol("rivernorth", "Neck rehab 2"));
                    int copy = bp.InsertExerciseProtocol("rivernorth", 1, "Neck rehab 2", "sysadmin");
                    // CheckExercise answers with the matching exercise's ID, or 0 when the name is
                    // unknown at the target.
                    Assert.Equal(3, bp.CheckExercise("rivernorth", "Chin Tuck"));
                    Assert.Equal(0, bp.CheckExercise("rivernorth", "Wall Angel"));
                    Assert.True(bp.UpdateProtocolExercises("rivernorth", copy, new List<ProtocolExercise> { new ProtocolExercise { ProtocolID = copy, ExerciseID = 3, Sets = 3, Reps = "12", Ordinal = 1 } }));
                    Assert.True(bp.InsertExerciseImages("rivernorth", new List<ExerciseImage> { new ExerciseImage { ID = 1, ExerciseID = 3, Ordinal = 1, Description = "Start" } }));
                    using (var ex = new ExerciseBp(user.ConnectionString))
                    {
                        var list = ex.GetProtocolExerciseList();
                        // The source protocol must still hold exactly exercises 1 and 3 after the
                        // export.
                        Assert.Equal(new[] { 1, 3 }, list.Where(x => x.ProtocolID == protocol).Select(x => x.ExerciseID).OrderBy(x => x));
                        // Single requires the copy to hold exactly the one exercise sent in the
                        // list above.
                        var exported = list.Single(x => x.ProtocolID == copy);
                        Assert.Equal("Chin Tuck", exported.Description);
                        Assert.Equal(3, exported.Sets);
                        // Exercise 3 now has the image inserted before the export and the image
                        // inserted by the export.
                        Assert.Equal(2, ex.GetExerciseImages().Count(i => i.ExerciseID == 3));
                        // Expects exactly two distinct image IDs overall, alongside the two rows
                        // for exercise 3 counted above.
                        Assert.Equal(2, ex.GetExerciseImages().Select(i => i.ID).Distinct().Count());
                    }
                }
            }
        }

        [Fact]
        public void BodyRegionTypeCopiedThenItsRegionRenamedMovedAndReordered()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                // What BodyRegionSetupView does: Copy type, then a row renamed, one moved to another area, the rest reordered.
                using (var bp = new EhrBp(user.ConnectionString))
                {
                    // Snapshots type 1's region descriptions before any change, for comparison
                    // with the copy and later with type 1 itself.
                    var originals = bp.GetBodyRegions().Where(r => r.RegionTypeID == 1).ToList();
                    int copy = bp.CopyRegionType(1, "Modalities 2");
                    Assert.Contains(bp.GetRegionTypeList(), t => t.ID == copy && t.Description == "Modalities 2");
                    // The copy must list the same descriptions in the same order as the source
                    // type.
                    Assert.Equal(originals.Select(r => r.Description), bp.GetBodyRegions().Where(r => r.RegionTypeID == copy).Select(r => r.Description));
                    // Renames the copy's "Left Shoulder" row in area 2 to "L Shoulder".
                    Assert.True(bp.UpdateBodyRegionListDescription(copy, 2, "Left Shoulder", "L Shoulder"));
                    // Moves "Anterior Neck" from area 1 of the copy into area 2 of the same copy.
                    Assert.True(bp.MoveBodyRegion(copy, 1, "Anterior Neck", copy, 2));
                    // Gives the three area-2 rows ordinals 1, 2 and 3, with the moved row last.
                    Assert.True(bp.UpdateBodyRegionOrdinals(new List<BodyRegionItem> { new BodyRegionItem(copy, 2, 1, "Right Shoulder"), new BodyRegionItem(copy, 2, 2, "L Shoulder"), new BodyRegionItem(copy, 2, 3, "Anterior Neck") }));
                    var area = bp.GetBodyRegions().Where(r => r.RegionTypeID == copy && r.RegionAreaID == 2).OrderBy(r => r.Ordinal).Select(r => r.Description);
                    Assert.Equal(new[] { "Right Shoulder", "L Shoulder", "Anterior Neck" }, area);
                    // The rename, move and reorder happen on the copy only, so type 1 must still
                    // read exactly as it did before.
                    Assert.Equal(originals.Select(r => r.Description), bp.GetBodyRegions().Where(r => r.RegionTypeID == 1).Select(r => r.Description));
                }
            }
        }

        [Fact]
        public void VisitTypeNoteModuleKeepsItsPlaceWhenItsSettingsAreSavedUntilRemoved()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                // What VisitCodeNoteModuleSetupView does: two modules added for a visit type, one's settings saved, one removed.
                using (var bp = new NoteBp(user.ConnectionString))
                {
                    // Rows are keyed by visit code, doctor and module; DoctorID 0 is the set
                    // checked below, and doctor 1 is expected to have none.
                    Assert.True(bp.UpdateVisitCodeNoteModule(new UpdateVisitCodeNoteModuleQueryObj { VisitCodeID = 1, DoctorID = 0, NoteModuleID = 14, Ordinal = 1, SOAP = "A" }));
                    Assert.True(bp.UpdateVisitCodeNoteModule(new UpdateVisitCodeNoteModuleQueryObj { VisitCodeID = 1, DoctorID = 0, NoteModuleID = 19, Ordinal = 2, SOAP = "P" }));
                    // Saving settings sends no Ordinal or SOAP, yet the checks below require
                    // module 14 to keep ordinal 1 and SOAP "A".
                    Assert.True(bp.UpdateVisitCodeNoteModule(new UpdateVisitCodeNoteModuleQueryObj { VisitCodeID = 1, DoctorID = 0, NoteModuleID = 14, InitialVisit = true, Coding = "99213" }));
                    var modules = bp.GetVisitCodeNoteModules(1, 0);
                    // The order follows the ordinals, 1 for Assessment (module 14) and 2 for Plan
                    // (module 19).
                    Assert.Equal(new[] { "Assessment", "Plan" }, modules.Select(m => m.Description));
                    var assessment = modules.First();
                    Assert.Equal(1, assessment.Ordinal);
                    Assert.Equal("A", assessment.SOAP);
                    Assert.True(assessment.InitialVisit);
                    Assert.Equal("99213", assessment.Coding);
                    // A module whose settings were never saved reads back with an empty Coding
                    // string, not null.
                    Assert.Equal("", modules.Last().Coding);
                    Assert.Empty(bp.GetVisitCodeNoteModules(1, 1));
                    Assert.True(bp.DeleteVisitCodeNoteModule(1, 0, 14));
                    // With module 14 removed, the overload without arguments must return only
                    // module 19's row.
                    Assert.Equal(19, bp.GetVisitCodeNoteModules().Single().NoteModuleID);
                }
            }
        }

        [Fact]
        public void XraySeriesDescriptionTypedBackToItsFirstTextIsSavedAgain()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                // The data access is created outside the view because it is used again after the
                // view is disposed.
                var db = new NorroTra.Modules.EhrData.EhrDataAccess(user.ConnectionString);
                // The X-ray Series page on Cervical Series: its description typed over and the field left, then typed back and left again.
                using (var view = new XraySetupView())
                {
                    view.Initialize(db, false);
                    var list = ViewParts.Part<Infragistics.Win.UltraWinGrid.UltraGrid>(view, "ListGrid");
                    // Activating series 1's row is what brings up its editor, which is then found
                    // by its ID.
                    list.Rows.Single(r => System.Convert.ToInt32(r.Cells["ID"].Value) == 1).Activate();
                    var editor = ViewParts.Descendants(view).OfType<NorroTra.Modules.EhrXray.XraySeriesSetupEditor>().Single(x => x.ID == 1);
                    var description = ViewParts.Part<System.Windows.Forms.Control>(editor, "DescriptionEditor");
                    // The first pass changes the description, and the second types the original
                    // text back; the second Leave must still save.
                    foreach (var text in new[] { "Cervical Series 3V", "Cervical Series" })
                    {
                        description.Text = text;
                        // DescriptionEditor_Leave is non-public, so it is invoked by reflection,
                        // as leaving the field would.
                        editor.GetType().GetMethod("DescriptionEditor_Leave", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(editor, new object[] { description, System.EventArgs.Empty });
                    }
                    // The grid row must show the restored text, and the data access check after
                    // disposal confirms it was stored.
                    Assert.Equal("Cervical Series", list.Rows.Single(r => System.Convert.ToInt32(r.Cells["ID"].Value) == 1).Cells["Description"].Value);
                }
                Assert.Equal("Cervical Series", db.GetXraySeriesSetupList().Single(s => s.ID == 1).Description);
            }
        }

        [Fact]
        public void VisitTypeSectionSettingsSavedShowOnReopeningAndAreKeptWhenSavedAgain()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                // Visit Type Documentation: Assessment added for the first visit type, its Documentation Settings saved with
                // Initial Visit ticked, then opened again and saved as shown.
                void Call(object view, string name, params object[] args) =>
                    view.GetType().GetMethod(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(view, args);
                // Written by Save on each pass, so after both passes it holds the Initial Visit
                // state the reopened dialog showed.
                bool? shown = null;
                // Answers only a dialog that contains VisitCodeNoteModuleSettingsView, and returns
                // false without touching any other dialog.
                bool Save(System.Windows.Forms.Form dialog, bool tick)
                {
                    var settings = ViewParts.Descendants(dialog).OfType<VisitCodeNoteModuleSettingsView>().SingleOrDefault();
                    if (settings == null) return false;
                    var initialVisit = ViewParts.Part<Infragistics.Win.UltraWinEditors.UltraCheckEditor>(settings, "InitialVisitEditor");
                    shown = initialVisit.Checked;
                    // Only the first pass ticks Initial Visit; the second saves whatever the
                    // dialog shows.
                    if (tick) initialVisit.Checked = true;
                    ViewParts.Descendants(settings).OfType<System.Windows.Forms.Button>().Single(b => b.Text == "Save").PerformClick();
                    return true;
                }
                using (var view = new VisitCodeNoteModuleSetupView())
                {
                    // Uses the first visit code the location returns, and the final read finds
                    // that same code from the only stored row.
                    view.Initialize(user.Location.GetVisitCodes(false, false, true).First().ID);
                    Call(view, "AddNoteModule", 14, "A", 0);
                    // The first opening ticks Initial Visit and saves it; the second only records
                    // the box and saves again.
                    Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => Call(view, "LoadDocumentationSettings", 14), d => Save(d, true)));
                    Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => Call(view, "LoadDocumentationSettings", 14), d => Save(d, false)));
                    // True here means the reopened dialog showed the saved tick.
                    Assert.True(shown);
                }
                using (var bp = new NoteBp(user.ConnectionString))
                    Assert.True(bp.GetVisitCodeNoteModules(bp.GetVisitCodeNoteModules().Single().VisitCodeID, 0).Single().InitialVisit);
            }
        }

        [Fact]
        public void SharedNoteModuleImportedBecomesACustomModuleWithItsMicroNotes()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                // The Note Modules page's shared modules: the search's row ticked and Continue clicked.
                bool Pick(System.Windows.Forms.Form dialog)
                {
                    // Searches every grid in the dialog for the shared module by description, and
                    // returns false if the row is not there.
                    var row = ViewParts.Descendants(dialog).OfType<Infragistics.Win.UltraWinGrid.UltraGrid>().SelectMany(g => g.Rows).FirstOrDefault(r => r.Cells["Description"].Value as string == "Home Care Advice");
                    if (row == null) return false;
                    NorroTra.Extensions.SetGridRowValue(row, "Selected", true);
                    ViewParts.Descendants(dialog).OfType<System.Windows.Forms.Button>().Single(b => b.Text == "Continue").PerformClick();
                    return true;
                }
                using (var view = new DocumentationSetupView())
                {
                    view.Initialize("documentation", null);
                    // ViewShares is non-public on NoteModulesView; Pick ticks the row in the
                    // search dialog it opens and clicks Continue.
                    Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => view.NoteModulesView.GetType().GetMethod("ViewShares", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(view.NoteModulesView, null), Pick));
                }
                using (var bp = new NoteBp(user.ConnectionString))
                {
                    // Single requires the shared key "S1" to have been imported exactly once.
                    var module = bp.GetNoteModuleList().Single(m => m.SharedKey == "S1");
                    Assert.True(module.Custom);
                    Assert.Equal("Home Care Advice", module.Description);
                    // The imported module must bring exactly one micro note, "Ice".
                    Assert.Equal("Ice", bp.GetMicroNotes().Single(m => m.NoteModuleID == module.ID).Description);
                }
            }
        }

        [Fact]
        public void NoteModulesPageListsTheBuiltInModulesWhenItOpens()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                // The returned user is not needed, but the login has to happen before the page is
                // initialized.
                TestLogin.LogIn(server);
                using (var view = new DocumentationSetupView())
                {
                    view.Initialize("documentation", null);
                    // SystemGrid is the page's list of built-in modules.
                    var grid = ViewParts.Part<Infragistics.Win.UltraWinGrid.UltraGrid>(view.NoteModulesView, "SystemGrid");
                    var rows = grid.Rows.Select(r => r.Cells["Description"].Value.ToString()).ToList();
                    Assert.Contains("Assessment", rows);
                    Assert.Contains("Prognosis", rows);
                }
            }
        }
    }
}

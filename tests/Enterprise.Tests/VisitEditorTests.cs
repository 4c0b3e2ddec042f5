/*
 * These tests drive the visit editor's data layer against an in-process API server, one server per
 * test. Each test signs in through ClinicalTests.SignIn, loads seed visit 2 (visit 3 is not used
 * here) with VisitData, and saves through the same calls the visit views make. It then builds a
 * fresh VisitData and calls LoadData so the assertions read what was stored, not what the first
 * object still holds. A few tests also go through a view (AssessmentView, PatientVisitBilling,
 * VisitOrthoView2) or VisitBp, or read the server's raw records.
 */
using System.Collections.Generic;
using System.Linq;
using CydeVo;
using CydeVo.Model;
using NorroTra.Modules.EhrVisit;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// xUnit runs the classes of one collection one after another. The location test here reads the
    /// shared NorroTra.Constants.TheUser, so these classes must not run in parallel.
    /// </summary>
    [Collection("TheUser")]
    public class VisitEditorTests
    {
        [Fact]
        public void SignedReportIsStoredWithTheVisitAndTheVisitReopensComplete()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                // The database handle returned by sign-in is the one passed to every VisitData and
                // db call below.
                var db = ClinicalTests.SignIn(server);
                var visit = new VisitData(db, 2);
                // A VisitData is empty until LoadData runs, so every construction below is
                // followed by LoadData before any property is read.
                visit.LoadData();
                Assert.False(visit.Complete);
                // These two asserts expect visit 2 in its seed state: not complete, with no
                // document attached.
                Assert.Equal(0, visit.DocumentID);

                // Sign on the visit's report, as VisitView.SaveReport does for a visit with no document yet.
                int documentId = db.InsertDocument(visit.PatientCaseID, 6, "html", visit.VisitDate, "Daily Note", true, "Dr. Ana Lopez");
                // The document is linked to the visit before its text is stored and before the
                // visit is completed, as the comment above describes.
                visit.UpdateDocumentID(documentId);
                db.InsertDocumentValue(documentId, "<html>Low back pain, improving.</html>");
                Assert.True(visit.CompleteVisit(true));

                // A second VisitData reloads visit 2 from the server, so Complete and DocumentID
                // come from storage rather than from the object that set them.
                var reopened = new VisitData(db, 2);
                reopened.LoadData();
                Assert.True(reopened.Complete);
                Assert.Equal(documentId, reopened.DocumentID);
                var document = db.GetDocument(documentId);
                Assert.True(document.Signed);
                Assert.Equal("Dr. Ana Lopez", document.Signature);
                Assert.Equal("<html>Low back pain, improving.</html>", db.GetDocumentText(documentId));
            }
        }

        [Fact]
        public void MyotomeAndReflexFindingsAreReadBackOnTheirNerveRootsAndAClearedMyotomeIsGone()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                var visit = new VisitData(db, 2);
                visit.LoadData();
                // Before any save, C6 is listed as a myotome root with MyoID 0, meaning no stored
                // row yet, and ReflexWnl -1.
                Assert.Contains(visit.VertebraeList, v => v.Name == "C6" && v.Myo && v.MyoID == 0 && v.ReflexWnl == -1);

                // MyoID 0 is passed for a root with no stored finding. The later clearing save
                // passes the stored row's MyoID so that row is the one removed.
                visit.SaveMyoDermo("C6", MyoDermo.Myotome, 0, "4", "5", "weak grip");
                visit.SaveMyoDermo("L4", MyoDermo.Dermatome, 0, "Decreased", "Normal", "");
                visit.SaveReflex("C6", "Brachioradialis", 0, 1, 2, "");

                var reopened = new VisitData(db, 2);
                reopened.LoadData();
                var c6 = reopened.VertebraeList.Single(v => v.Name == "C6");
                Assert.Equal(new[] { "4", "5", "weak grip" }, new[] { c6.MyoLeft, c6.MyoRight, c6.MyoNotes });
                Assert.Equal(new[] { 1, 2 }, new[] { c6.ReflexLeft, c6.ReflexRight });
                var l4 = reopened.VertebraeList.Single(v => v.Name == "L4");
                Assert.Equal("Decreased", l4.DermoLeft);
                // L4 was given only a dermatome finding, so its myotome side reads as an empty
                // string rather than null.
                Assert.Equal("", l4.MyoLeft);

                // Emptied findings delete the stored row, so the root reads blank again.
                reopened.SaveMyoDermo("C6", MyoDermo.Myotome, c6.MyoID, "", "", "");
                var again = new VisitData(db, 2);
                again.LoadData();
                // MyoID back at 0 shows the stored C6 myotome row is gone after saving empty
                // values.
                Assert.Equal(0, again.VertebraeList.Single(v => v.Name == "C6").MyoID);
            }
        }

        [Fact]
        public void NoteTemplateAddedForTheAssessmentIsListedAndAppliedToTheVisitsAssessment()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                // The location object hangs off the signed-in user; this cast is what makes its
                // micro-note methods reachable.
                var location = (CalroRio.Model.LocationData)NorroTra.Constants.TheUser.Location;
                // A new micro note of the Assessment module (14), saved as the template editor does.
                int id = location.InsertMicroNote(new MicroNote { NoteModuleID = 14, Type = "", Region = "", User = "drlopez", Ordinal = 3, Description = "Flare-up", IsHtml = false, Value = "Acute flare-up after lifting." });
                // The reload is needed before GetMicroNotes(14) can list the note just inserted.
                location.LoadMicroNotes();
                Assert.Contains(location.GetMicroNotes(14), m => m.ID == id && m.Value == "Acute flare-up after lifting.");

                var visit = new VisitData(db, 2);
                visit.LoadData();
                // The view is disposed at the end of this block, so the assessment is checked only
                // afterwards, through a reloaded visit.
                using (var view = new AssessmentView())
                {
                    view.Initialize(visit);
                    // A click on the template in the editor's list adds its text and raises the change the view saves.
                    var editor = ViewParts.Part<NoteModuleHtmlView>(view, "NoteEditor");
                    editor.AppendHtml(location.GetMicroNote(id).Value);
                    editor.TriggerHtmlChanged();
                }

                var reopened = new VisitData(db, 2);
                reopened.LoadData();
                Assert.Contains("Acute flare-up after lifting.", reopened.Assessment);
            }
        }

        [Fact]
        public void ChargeAddedOnTheSuperBillIsSavedBesideTheVisitsChargeAndReadBackForItsCase()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                var visit = new VisitData(db, 2);
                visit.LoadData();
                // Save & Return on the super bill: the visit's charge (97140, seed) and one picked from the list.
                using (var billing = new PatientVisitBilling(visit, true))
                {
                    // Only the code, description, units and the last flag are filled; the empty
                    // strings leave the other fields blank.
                    billing.AddToCharges("98941", "98941", "Chiropractic manipulation, 3-4 regions", 1, "", "", "", "", "", "", true);
                    Assert.True(billing.SaveAll(1));
                }

                int groupId;
                using (var reopened = new PatientVisitBilling(visit, true))
                {
                    // The codes are sorted so the check does not depend on the order ChargeList
                    // returns them in.
                    Assert.Equal(new[] { "97140", "98941" }, reopened.ChargeList.Select(c => c.CptCode).OrderBy(c => c).ToArray());
                    groupId = reopened.ChargeGroupID;
                }
                // The raw pendingcharges rows are matched on both the group read back and the
                // code, so the seed 97140 charge cannot be picked.
                var saved = server.Records("pendingcharges").Single(c => (int)c["ChargeGroupID"] == groupId && (string)c["CptCode"] == "98941");
                Assert.Equal(visit.PatientCaseID, (int)saved["PatientCaseID"]);
            }
        }

        [Fact]
        public void MedicationSavedForThePatientIsListedAndOnceDeactivatedOnlyAmongAllOfThem()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                // Patient 1 starts with no medications, so Single below can only find the one
                // inserted here.
                Assert.Empty(db.GetPatientMeds(1));
                // Save on the Medication form (MedView), as Patient Info's Doctor tab opens it.
                int id = db.InsertPatientMed(1, System.DateTime.Today, "5640", "", "Ibuprofen", null, null, true, "Tablet", "30", "400 mg", "Twice daily", "Oral", 0, "With food");
                Assert.True(id > 0);
                Assert.Equal("Ibuprofen", db.GetPatientMeds(1, ActiveOnly: true).Single().Name);

                db.DeactivatePatientMed(id);
                Assert.Empty(db.GetPatientMeds(1, ActiveOnly: true));
                // Deactivation keeps the record. It drops out of the active-only list but is still
                // returned unfiltered, with Active false.
                Assert.False(db.GetPatientMeds(1).Single().Active);
            }
        }

        [Fact]
        public void LastVisitsRangeOfMotionIsOfferedAndCopiedIntoTheNextVisitOfTheCase()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                var last = new VisitData(db, 2);
                last.LoadData();
                // One range-of-motion entry is saved on visit 2, so that visit has something to
                // offer to the next visit.
                last.UpdateRom(new ExamRom { Joint = "Lumbar", Test = "Flexion", Rotation = "Active", Result = "Mild", Pain = "None", Degree = 60 });
                int nextId;
                List<ExamData> offered;
                using (var bp = new VisitBp(db.DbConnStr))
                {
                    // The next visit is on the same case, seven days after the last one. Its new
                    // ID is what the copy targets.
                    nextId = bp.InsertVisit("drlopez", last.PatientCaseID, 1, last.VisitDate.AddDays(7), false, false, true, false);
                    // Last Visit > Visit Data (ExamDataView) lists the case's earlier visits with what each holds.
                    offered = bp.GetVisitData(last.PatientCaseID, last.VisitDate.AddDays(7));
                }
                var row = offered.Single(v => v.VisitID == 2);
                // Visit 2's row reports ROM 1 and Ortho 0, which fits the single ROM saved above
                // and no ortho test.
                Assert.Equal(new object[] { "Visit", 1, 0 }, new object[] { row.Description, row.ROM, row.Ortho });

                // Continue with Range of Motion from the last visit, as VisitView.ExamData_Continue does.
                using (var bp = new VisitBp(db.DbConnStr))
                    Assert.True(bp.CopyDataToVisit(nextId, 0, row.VisitID, 0, 0, 0, 0, 0, 0, 0, 0));
                var next = new VisitData(db, nextId);
                next.LoadData();
                Assert.Equal("Lumbar", next.GetRomList(false).Single().Joint);
                var source = new VisitData(db, 2);
                source.LoadData();
                // The source still holds exactly one ROM entry, so the data was copied, not moved.
                Assert.Single(source.GetRomList(false));
            }
        }

        /// <summary>
        /// All Normal pressed twice after Clear All on the one ortho test of Garcia's visit of today
        /// (seed visit 2) keeps one stored record for it; each press inserted the test again.
        /// </summary>
        [Fact]
        public void OrthoTestMarkedAllNormalTwiceAfterClearAllIsStoredOnce()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                var visit = new VisitData(db, 2);
                visit.LoadData();
                // Kemp's is the visit's single ortho test, stored as bilateral and within normal
                // limits before the buttons run.
                visit.InsertVisitOrtho(new ExamOrtho { Name = "Kemp's", IsBilateral = true, WNL = 1, Bilateral = "Negative", PositiveBilateral = 0 });
                using (var ortho = new VisitOrthoView2())
                {
                    ortho.Initialize(visit);
                    // The click handlers are non-public, so they are called by reflection with the
                    // view as sender, in the order Clear All, All Normal, All Normal.
                    foreach (var button in new[] { "ClearAllButton_Click", "AllWnlButton_Click", "AllWnlButton_Click" })
                        typeof(VisitOrthoView2).GetMethod(button, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(ortho, new object[] { ortho, System.EventArgs.Empty });
                }
                // After all three clicks, exactly one ortho record is expected for visit 2.
                Assert.Single(db.GetVisitOrthoList(2));
            }
        }
    }
}

using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using NorroTra;
using NorroTra.Modules.EhrExam;
using NorroTra.Modules.EhrPortal;
using CydeVo;
using CydeVo.Model;
using NorroTra.Modules.EhrVisit;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class ExamXrayTests
    {
        /// <summary>
        /// A Left Shoulder exam as the visit's Specific Exams editor keeps it (ExamView's handlers):
        /// the exam row, a palpation of the region's setup and a muscle test, on the left side only.
        /// On reopening the visit the summary helpers show them; the right shoulder stays empty, and
        /// Clear empties the left one.
        /// </summary>
        [Fact]
        public void ShoulderExamFindingsAreKeptPerSideAndShownOnReopening()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                int shoulder = db.GetRegionID("Shoulder");
                var visit = new VisitData(db, 2);
                visit.LoadData();
                Assert.Equal(new[] { "Supraspinatus", "Deltoid", "Biceps Tendon" }, db.GetVisitExPalps(2, shoulder, false).ExPalps.Select(p => p.Name));
                Assert.Equal(new[] { "Deltoid (C5)", "Biceps (C5-C6)" }, db.GetMuscleTestList(shoulder).Select(m => m.Name));

                int exId = visit.InsertVisitEx(shoulder, false, "Left Shoulder");
                visit.UpdateVisitExPalp(shoulder, false, "Deltoid", "Tenderness", "Moderate");
                visit.InsertVisitMuscleTest("Deltoid (C5)", "4/5", "", "", shoulder, false);

                var reopened = new VisitData(db, 2);
                reopened.LoadData();
                Assert.Equal("Left Shoulder", reopened.GetEx(exId).Description);
                Assert.Equal("Moderate", db.GetVisitExPalps(2, shoulder, false).ExPalps.Single(p => p.Name == "Deltoid").Tenderness);
                Assert.Equal("Deltoid Moderate", VisitHelpers.GetPalpSummary(reopened.GetExPalp(shoulder, false)));
                Assert.Equal("", VisitHelpers.GetPalpSummary(reopened.GetExPalp(shoulder, true)));
                Assert.Equal("4/5", reopened.GetMuscleTestByRegion(shoulder, false).Single().Value);
                Assert.Empty(reopened.GetMuscleTestByRegion(shoulder, true));

                reopened.ClearExPalps(shoulder, false);
                reopened.ClearVisitMuscleTest(shoulder, false);
                var cleared = new VisitData(db, 2);
                cleared.LoadData();
                Assert.Equal("", VisitHelpers.GetPalpSummary(cleared.GetExPalp(shoulder, false)));
                Assert.Empty(cleared.GetMuscleTestByRegion(shoulder, false));
            }
        }

        /// <summary>
        /// The Left Shoulder exam's Neuro tab (opened as VisitExView.LoadEx opens it) cleared, then a
        /// grade entered again: that grade is the exam's one muscle test on reopening.
        /// </summary>
        [Fact]
        public void AGradeEnteredAfterClearingTheNeuroTabIsKept()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                int shoulder = db.GetRegionID("Shoulder");
                var visit = new VisitData(db, 2);
                visit.LoadData();
                int exId = visit.InsertVisitEx(shoulder, false, "Left Shoulder");
                visit.InsertVisitMuscleTest("Deltoid (C5)", "4/5", "", "", shoulder, false);

                using (var exam = new ExamView())
                {
                    exam.Initialize("Left Shoulder Exam", "Neuro", visit, visit.GetEx(exId), visit.GetObsByRegion(shoulder, false),
                        db.GetVisitExPalps(2, shoulder, false), visit.GetRomByRegion(shoulder, false),
                        visit.GetOrthoByRegion(shoulder, false), visit.GetMuscleTestByRegion(shoulder, false));
                    var neuro = ViewParts.Part<MuscleTestView>(exam, "MuscleTestView");
                    exam.GetType().GetMethod("ClearAllButton_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(exam, new object[] { exam, EventArgs.Empty });
                    ViewParts.Part<UltraGrid>(neuro, "ListGrid").Rows.Single(r => r.GName() == "Deltoid (C5)").Cells["Value"].Value = "5/5";
                }

                var reopened = new VisitData(db, 2);
                reopened.LoadData();
                Assert.Equal("5/5", reopened.GetMuscleTestByRegion(shoulder, false).Single().Value);
            }
        }

        /// <summary>
        /// A note entered on an ortho test of the Left Shoulder exam, then All Normal pressed: the
        /// test is kept once, with its note, on reopening.
        /// </summary>
        [Fact]
        public void AnOrthoNoteStaysWhenAllNormalIsPressed()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                int shoulder = db.GetRegionID("Shoulder");
                var visit = new VisitData(db, 2);
                visit.LoadData();
                int exId = visit.InsertVisitEx(shoulder, false, "Left Shoulder");
                string name;
                using (var exam = new ExamView())
                {
                    exam.Initialize("Left Shoulder Exam", "Ortho", visit, visit.GetEx(exId), visit.GetObsByRegion(shoulder, false),
                        db.GetVisitExPalps(2, shoulder, false), visit.GetRomByRegion(shoulder, false),
                        visit.GetOrthoByRegion(shoulder, false), visit.GetMuscleTestByRegion(shoulder, false));
                    var ortho = ViewParts.Part<OrthoView>(exam, "OrthoView");
                    var row = ViewParts.Part<UltraGrid>(ortho, "OrthoGrid").Rows.GetAllNonGroupByRows().First();
                    name = row.GName();
                    row.Cells["Notes"].Value = "pain at 90 degrees";
                    ortho.GetType().GetMethod("AllWnlButton_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ortho, new object[] { ortho, EventArgs.Empty });
                }

                var reopened = new VisitData(db, 2);
                reopened.LoadData();
                Assert.Equal("pain at 90 degrees", reopened.GetOrthoByRegion(shoulder, false).Single(o => o.Name == name).Notes);
            }
        }

        /// <summary>
        /// An x-ray ordered for the visit's day (XrayView's first save) is the visit's x-ray; signed
        /// complete with its report document it stays so, and once deleted the case has none.
        /// </summary>
        [Fact]
        public void XrayOfTheVisitSignedCompleteIsKeptAndOnceDeletedIsGoneFromTheCase()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                var today = DateTime.Today;
                int id = db.InsertXray(1, today.ToShortDateString(), 0, today.ToShortDateString());
                Assert.Equal(id, db.GetXray(1, today).ID);

                db.UpdateXrayComplete(id, 7);
                var signed = db.GetXray(id);
                Assert.True(signed.Complete);
                Assert.Equal(7, signed.DocumentID);

                db.DeleteXray(id);
                Assert.Null(db.GetXray(1, today));
                Assert.True(db.GetXray(id).Deleted);
            }
        }

        /// <summary>
        /// A family history condition added from the visit's Family Health History (the view's Add
        /// Condition) and ticked Present is the patient's on reopening; the demographics saved from
        /// the visit's Demographics are read back with the patient.
        /// </summary>
        [Fact]
        public void FamilyHistoryAndDemographicsSavedFromTheVisitAreThePatientsOnReopening()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                Assert.Empty(db.GetFamilyHealthHistory(1));
                int id = db.InsertFamilyHealthHistory(1, "Diabetes", "Father", false, false, false, false);
                db.UpdateFamilyHealthHistory(id, "Diabetes", "Father", true, false, false, false);

                var kept = db.GetFamilyHealthHistory(1).Single();
                Assert.Equal(new object[] { "Diabetes", "Father", true }, new object[] { kept.Description, kept.Relation, kept.Present });
                Assert.Empty(db.GetFamilyHealthHistory(2));

                db.UpdateDemographics(1, "2135-2", "2106-3", "es", false, false, false);
                var demographic = db.GetDemographics(1);
                Assert.Equal(new[] { "2135-2", "2106-3", "es" }, new[] { demographic.Ethnicity, demographic.Races, demographic.Languages });
            }
        }

        /// <summary>
        /// A medication added for Garcia (as the add dialog saves it) is listed in Patient Info's Medications
        /// with its dose and a Confirm button; Confirm, clicked, stamps it confirmed for the day; once
        /// deactivated it leaves the list.
        /// </summary>
        [Fact]
        public void MedicationAddedIsListedConfirmedAndLeavesTheActiveListOnceDeactivated()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var form = new Form())
            {
                var db = ClinicalTests.SignIn(server);
                var today = DateTime.Today;
                int id = db.InsertPatientMed(1, today, "197806", "", "Ibuprofen 600 MG Oral Tablet", null, null, true, "", "", "600 mg", "Twice a day", "", 0, "");
                var view = new PatientMedView { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                form.Show();
                view.Initialize(db, 1, 1, today, false);
                view.LoadData();
                var grid = ViewParts.Part<UltraGrid>(view, "MedGrid");
                UltraGridRow Med() => grid.Rows.Single(r => r.GId() == id);
                Assert.Equal(new[] { "Ibuprofen 600 MG Oral Tablet", "600 mg", "Confirm" }, new[] { Med().GString("Name"), Med().GString("Dosage"), Med().GString("LastConfirmed") });

                typeof(PatientMedView).GetMethod("MedGrid_ClickCellButton", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { grid, new CellEventArgs(Med().Cells["LastConfirmed"]) });
                Assert.NotEqual("Confirm", Med().GString("LastConfirmed"));
                Assert.Equal(today, Convert.ToDateTime(Med().GString("LastConfirmed")).Date);
                Assert.False(Med().Hidden);

                db.DeactivatePatientMed(id);
                view.LoadData();
                Assert.True(Med().Hidden);
            }
        }
    }
}

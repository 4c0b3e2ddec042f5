using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using NorroTra.Modules.EhrPortal;
using NorroTra.Modules.EhrVisit;
using NorroTra.Modules.Problem;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class VisitPortalTests
    {
        /// <summary>
        /// "New patient" chosen as the visit type in Reason for Encounter (VisitData.UpdateVisit, which
        /// writes the code to the visit's appointment) is the visit's type when the visit is read again.
        /// </summary>
        [Fact]
        public void AVisitTypeChosenInReasonForEncounterIsKeptOnReopening()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                var visit = new VisitData(db, 2);
                visit.LoadData();
                visit.UpdateVisit("NP", "NP", true, true);

                var reopened = new VisitData(db, 2);
                reopened.LoadData();
                Assert.Equal("NP", reopened.VisitCode);
                Assert.Equal("NP", reopened.VisitType);
                Assert.Equal("NP", db.GetPatientVisitList(reopened.VisitDate, 0, false).Single(v => v.PatientCaseID == 1).VisitCode);
            }
        }

        /// <summary>
        /// The case history's "Change to Primary Complaint" on its second complaint makes it the first one
        /// when the case history is opened again, taking no mode of onset nobody chose; completing the case
        /// history writes its family health history onto the patient's.
        /// </summary>
        [Fact]
        public void ACaseHistorysPrimaryComplaintAndFamilyHistoryAreKept()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var form = new Form())
            {
                var db = ClinicalTests.SignIn(server);
                var visit = new VisitData(db, 2);
                visit.LoadData();
                visit.InsertPortal(true, false);
                form.Show();
                using (var problems = new ProblemBp(db.DbConnStr))
                {
                    problems.InsertPortalProblem(visit.PortalID, 1, "", "Neck pain");
                    problems.InsertPortalProblem(visit.PortalID, 2, "", "Right knee");
                }

                var portal = Open(visit, form);
                typeof(PortalView).GetMethod("HandleTabButtonClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(portal.View, new object[] { "comp2" });
                var second = (NewProblemView)ViewParts.Part<NewProblemPresenter>(portal, "Complaint2").View;
                typeof(NewProblemView).GetMethod("PriButton_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(second, new object[] { null, EventArgs.Empty });
                var first = (NewProblemView)ViewParts.Part<NewProblemPresenter>(Open(visit, form), "Complaint1").View;
                Assert.Equal("Right knee", ViewParts.Part<Control>(first, "NameEditor").Text);
                // No mode of onset was chosen: none is taken from the list, shown, or saved half a second later.
                for (int i = 0; i < 100; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
                Assert.Equal("", ViewParts.Part<Control>(first, "ModeOfOnsetEditor").Text);
                Assert.All(server.Records("portalproblems"), r => Assert.True(string.IsNullOrEmpty((string)r["ModeOfOnset"])));

                using (var bp = new PortalBp(db.DbConnStr))
                    bp.InsertPortalFamilyHealthHistory(visit.PortalID, new FamilyHealthHistory { Description = "Heart disease", Relation = "Father", Present = true });
                db.ProcessPortal(visit.PortalID);
                using (var ehr = new EhrBp(db.DbConnStr))
                {
                    var kept = ehr.GetFamilyHealthHistory(1).Single(h => h.Description == "Heart disease");
                    Assert.Equal("Father", kept.Relation);
                    Assert.True(kept.Present);
                }
            }
        }

        /// <summary>
        /// Bringing the complaints of the last visit into this one (the visit's copy from the last visit,
        /// "problems") adds those this visit lacks, which the visit shows when it is read again.
        /// </summary>
        [Fact]
        public void TheLastVisitsComplaintsAreMergedIntoTheVisit()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                using (var problems = new ProblemBp(db.DbConnStr))
                    problems.InsertVisitProblem(3, 0, 1, "", "Mid back");
                Assert.NotNull(ProblemHelpers.MergeComplaintsFromVisit(0, 3, 2));

                var visit = new VisitData(db, 2);
                visit.LoadData();
                Assert.Contains(visit.ProblemList, c => c.Location == "Mid back");
            }
        }

        /// <summary>
        /// A signed visit's dashboard row is a complete visit (which offers the Additional Treatment Note),
        /// and the note filed for it is among the doctor's Recent Documents.
        /// </summary>
        [Fact]
        public void ASignedVisitsAdditionalTreatmentNoteIsAmongTheDoctorsRecentDocuments()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                var visit = new VisitData(db, 2);
                visit.LoadData();
                db.SetVisitComplete(2);
                Assert.True(db.GetPatientVisitList(visit.VisitDate, 0, false).Single(v => v.PatientCaseID == 1).VisitComplete);

                int id = db.InsertDocument(1, 6, "html", visit.VisitDate, "Additional Treatment", true, "Ana Lopez");
                using (var bp = new DocumentBp(db.DbConnStr))
                {
                    Assert.Equal("Garcia, Maria", bp.GetDocumentList(DateTime.Today.AddDays(-7)).Single(d => d.ID == id).Patient);
                    Assert.Equal(1, bp.GetDoctorIDForDocumentID(id));
                }
            }
        }

        private static PortalPresenter Open(VisitData visit, Form form)
        {
            var presenter = new PortalPresenter(new PortalView(), visit);
            Assert.True(presenter.Initialize(visit.PortalID, 1));
            form.Controls.Add((Control)presenter.View);
            return presenter;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using NorroTra;
using NorroTra.Model;
using NorroTra.Modules.EhrData;
using NorroTra.Modules.EhrVisit;
using NorroTra.Modules.PatientInfo;
using NorroTra.Modules.Problem;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class PatientCaseTests
    {
        private static void Call(object view, string name, params object[] args) =>
            view.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, args);

        /// <summary>
        /// Patient Info → Case Information for Garcia's case: a description typed and left, and an onset picked,
        /// are read back from the service; an onset taken off again reads back empty.
        /// </summary>
        [Fact]
        public void ACasesFieldsAreKept()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var form = new Form())
            {
                ClinicalTests.SignIn(server);
                var view = new PatientCaseView { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                form.Show();
                view.Initialize(1, 1);
                var description = ViewParts.Part<UltraTextEditor>(view, "DescriptionEditor");
                description.Text = "Neck and back care";
                var onset = ViewParts.Part<UltraDateTimeEditor>(view, "OnsetEditor");
                Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() =>
                {
                    Call(view, "TextEditor_Leave", description, EventArgs.Empty);
                    onset.Value = new DateTime(2025, 3, 15);
                }));
                using (var bp = new PatientBp(Constants.TheUser.ConnectionString))
                {
                    var back = bp.GetPatientCase(1);
                    Assert.Equal("Neck and back care", back.Description);
                    Assert.Equal(new DateTime(2025, 3, 15), back.Onset);

                    Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => onset.Value = null));
                    Assert.Null(bp.GetPatientCase(1).Onset);
                }
            }
        }

        /// <summary>
        /// A visit complaint resolved in the complaint editor (ProblemPresenter) is resolved on the visit and on its
        /// case; clicked again in a new editor it is open again on both.
        /// </summary>
        [Fact]
        public void AVisitComplaintIsResolvedAndUnresolved()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var form = new Form())
            {
                var db = ClinicalTests.SignIn(server);
                db.InsertVisitProblemsFromCase(2, 2, false, true, true);
                form.Show();

                Click(db, form);
                var visit = new VisitData(db, 2);
                visit.LoadData();
                Assert.True(visit.GetProblemList(true).Single(c => c.ProblemID == 2).Resolved);
                Assert.True(db.GetProblemList(1, true).Single(c => c.ID == 2).Resolved);

                Click(db, form);
                visit.LoadData();
                Assert.False(visit.GetProblemList(true).Single(c => c.ProblemID == 2).Resolved);
                Assert.False(db.GetProblemList(1, true).Single(c => c.ID == 2).Resolved);
            }
        }

        /// <summary>The visit's neck complaint opened in the complaint editor, its Resolve button clicked.</summary>
        private static void Click(EhrDataAccess db, Form form)
        {
            var visit = new VisitData(db, 2);
            visit.LoadData();
            var presenter = new ProblemPresenter(new ProblemView(), visit, visit.GetProblemList(true).Single(c => c.ProblemID == 2), false);
            presenter.Initialize();
            form.Controls.Clear();
            form.Controls.Add((Control)presenter.View);
            ((Button)((Control)presenter.View).Controls.Find("ResolveButton", true)[0]).PerformClick();
        }

        /// <summary>A treatment plan finished on a visit that has its modality already: the visit's modality takes the plan's units and goals.</summary>
        [Fact]
        public void APlansModalityChangeIsKeptOnTheVisit()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                var visit = new VisitData(db, 2);
                visit.LoadData();
                visit.InsertModality(1, 1, "Units", "", "", "97014", "", "", false);
                visit.UpdateModalitiesFromTp(new List<VisitModality> { new VisitModality { ModalityID = 1, Units = 3, UnitType = "Units", CptCode = "97014", Goals = "Less pain" } });

                var again = new VisitData(db, 2);
                again.LoadData();
                var modality = again.ModalityList.Single(m => m.ModalityID == 1);
                Assert.Equal(new object[] { 3, "Less pain" }, new object[] { modality.Units, modality.Goals });
            }
        }

        /// <summary>
        /// Communication for a patient who has no preferences yet shows the patient's home phone; a home call
        /// reminder and mailers ticked and Update Preferences clicked are there when the screen opens again.
        /// </summary>
        [Fact]
        public void CommunicationOfAPatientWithoutPreferencesIsSaved()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var form = new Form())
            {
                ClinicalTests.SignIn(server);
                var view = new CommsView();
                form.Controls.Add(view);
                form.Show();
                view.Initialize(4);
                Assert.Equal("(512)555-0401", ViewParts.Part<Control>(view, "homePhone").Text);

                ViewParts.Part<UltraCheckEditor>(view, "apptPhoneHome").Checked = true;
                ViewParts.Part<UltraCheckEditor>(view, "MailerStatus").Checked = true;
                Call(view, "TbmMain_ToolClick", view, new ToolClickEventArgs(ViewParts.Part<UltraToolbarsManager>(view, "Tbm").Tools["update"]));

                var again = new CommsView();
                form.Controls.Add(again);
                again.Initialize(4);
                Assert.True(ViewParts.Part<UltraCheckEditor>(again, "apptPhoneHome").Checked);
                Assert.True(ViewParts.Part<UltraCheckEditor>(again, "MailerStatus").Checked);
                Assert.False(ViewParts.Part<UltraCheckEditor>(again, "apptSendEmail").Checked);
            }
        }
    }
}

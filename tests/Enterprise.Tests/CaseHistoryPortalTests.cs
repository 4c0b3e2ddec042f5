using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CydeVo;
using ZendeTor;
using NorroTra;
using NorroTra.Modules.EhrPortal;
using NorroTra.Modules.EhrVisit;
using NorroTra.Modules.Problem;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class CaseHistoryPortalTests
    {
        /// <summary>
        /// New Complaint on Garcia's visit starts a case-history portal; the complaint typed in its first
        /// tab (NewProblemPresenter over NewProblemView, as PortalPresenter joins them) is kept under its
        /// name, shown again when the portal is reopened, and Merge All Complaints makes it a case complaint.
        /// </summary>
        [Fact]
        public void ANewComplaintTakenInThroughThePortalBecomesACaseComplaint()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var form = new Form())
            {
                var db = ClinicalTests.SignIn(server);
                var visit = new VisitData(db, 2);
                visit.LoadData();
                visit.InsertPortal(true, false);
                form.Show();

                var portal = Open(visit, form);
                var view = (NewProblemView)ViewParts.Part<NewProblemPresenter>(portal, "Complaint1").View;
                Leave(view, "NameEditor", "Low back pain");
                Leave(view, "StoryEditor", "Lifting boxes at work");

                var reopened = (NewProblemView)ViewParts.Part<NewProblemPresenter>(Open(visit, form), "Complaint1").View;
                Assert.Equal("Low back pain", ViewParts.Part<Control>(reopened, "NameEditor").Text);
                Assert.Equal("Lifting boxes at work", ViewParts.Part<Control>(reopened, "StoryEditor").Text);

                var merge = ViewParts.Part<Button>(portal.View, "MergeButton");
                Assert.Equal("Merge All Complaints", merge.Text);
                typeof(PortalView).GetMethod("MergeButton_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(portal.View, new object[] { merge, EventArgs.Empty });
                var merged = db.GetProblemList(1).Single(c => c.Location == "Low back pain");
                Assert.Equal("Lifting boxes at work", merged.Story);
                Assert.Equal(merged.ID, merged.ProblemID);
            }
        }

        private static PortalPresenter Open(VisitData visit, Form form)
        {
            var presenter = new PortalPresenter(new PortalView(), visit);
            Assert.True(presenter.Initialize(visit.PortalID, 1));
            form.Controls.Add((Control)presenter.View);
            return presenter;
        }

        /// <summary>A field of the complaint left after typing, as the view's Leave handler takes it.</summary>
        private static void Leave(NewProblemView view, string editor, string text)
        {
            var control = ViewParts.Part<Control>(view, editor);
            control.Text = text;
            typeof(NewProblemView).GetMethod("Field_Leave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { control, EventArgs.Empty });
        }

        /// <summary>
        /// The case history's review of systems: a question answered Yes with a detail (RosView, a new ROS
        /// record for the case and visit date made on the first answer) is shown again when the page is
        /// reopened, and a changed answer replaces it.
        /// </summary>
        [Fact]
        public void AReviewOfSystemsAnswerIsKeptAndShownAgain()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var form = new Form())
            {
                var db = ClinicalTests.SignIn(server);
                var patient = Constants.TheUser.Location.GetMyPatient(1);
                var day = DateTime.Today;
                form.Show();

                var ros = OpenRos(db, patient, form, day);
                Answer(ros, "Fever", 1, "Low grade, evenings");
                Assert.Equal(new object[] { 1, "Low grade, evenings" }, Row(OpenRos(db, patient, form, day), "Fever"));

                Answer(ros, "Fever", 0, "None this week");
                Assert.Equal(new object[] { 0, "None this week" }, Row(OpenRos(db, patient, form, day), "Fever"));
            }
        }

        private static RosView OpenRos(NorroTra.Modules.EhrData.EhrDataAccess db, IPatientData patient, Form form, DateTime day)
        {
            var view = new RosView();
            form.Controls.Add(view);
            view.Initialize(db, patient, false);
            view.LoadData(1, day);
            return view;
        }

        private static Infragistics.Win.UltraWinGrid.UltraGridRow Question(RosView view, string question) =>
            ViewParts.Part<Infragistics.Win.UltraWinGrid.UltraGrid>(view, "DataGrid").Rows
                .SelectMany(s => s.ChildBands[0].Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>())
                .Single(r => r.Cells["Question"].Value.ToString() == question);

        private static object[] Row(RosView view, string question)
        {
            var row = Question(view, question);
            return new object[] { Convert.ToInt32(row.Cells["IsYes"].Value), row.Cells["Detail"].Value.ToString() };
        }

        /// <summary>An answer given on a question's row, saved as the view saves an edited row.</summary>
        private static void Answer(RosView view, string question, int yes, string detail)
        {
            var row = Question(view, question);
            row.Cells["IsYes"].Value = yes;
            row.Cells["Detail"].Value = detail;
            typeof(RosView).GetMethod("UpdateFromRow", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { row });
        }

        /// <summary>
        /// A complaint taken in through the visit's case history and filed into the case is listed by
        /// Patient Info → Doctor → Complaints (ComplaintListView) with the date it was entered.
        /// </summary>
        [Fact]
        public void AComplaintFiledFromTheCaseHistoryIsListedOnTheCase()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var form = new Form())
            {
                var db = ClinicalTests.SignIn(server);
                var visit = new VisitData(db, 2);
                visit.LoadData();
                visit.InsertPortal(true, false);
                form.Show();

                var portal = new PortalPresenter(new PortalView(), visit);
                Assert.True(portal.Initialize(visit.PortalID, 1));
                form.Controls.Add((Control)portal.View);
                var complaint = (NewProblemView)ViewParts.Part<NewProblemPresenter>(portal, "Complaint1").View;
                var name = ViewParts.Part<Control>(complaint, "NameEditor");
                name.Text = "Neck";
                typeof(NewProblemView).GetMethod("Field_Leave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(complaint, new object[] { name, EventArgs.Empty });
                var merge = ViewParts.Part<Button>(portal.View, "MergeButton");
                typeof(PortalView).GetMethod("MergeButton_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(portal.View, new object[] { merge, EventArgs.Empty });

                var list = new ComplaintListView();
                list.Initialize(db, 1);
                var row = ViewParts.Part<UltraGrid>(list, "ListGrid").Rows.Cast<UltraGridRow>().Single(r => (string)r.Cells["Location"].Value == "Neck");
                Assert.Equal(DateTime.Today, ((DateTime)row.Cells["Entered"].Value).Date);
            }
        }
    }
}

using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CydeVo;
using NorroTra;
using NorroTra.Modules.EhrPortal;
using NorroTra.Modules.EhrVisit;
using NorroTra.Modules.Problem;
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
    }
}

using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CydeVo;
using Infragistics.Win.UltraWinGrid;
using NorroTra.Modules.EhrPortal;
using NorroTra.Modules.EhrVisit;
using NorroTra.Modules.Problem;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class DoctorLeftoverTests
    {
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

        /// <summary>
        /// The care plan editor's frequency raised past the plan's visits (ChangePcpTotalVisits, as
        /// PcpView's frequency editor calls it) gives the plan a line for each new visit; the plan saved
        /// so reopens in the care calculator with that many visits, priced.
        /// </summary>
        [Fact]
        public void ACarePlanGrownByItsFrequencyKeepsItsNewVisits()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var app = TestLogin.NewAppStart(server, "northdesk", "North#2024");
                app.GetUserName();
                Assert.True(app.CompleteLogin());
                using (var bp = new TpBp(app.TheUser.ConnectionString))
                {
                    var pcp = bp.GetPcp(1);
                    pcp.Detail = bp.ChangePcpTotalVisits(pcp.Detail, 6);
                    Assert.Equal(6, pcp.Detail.Max(v => v.VisitNo));
                    pcp.Visits = 6;
                    bp.InsertUpdatePcp(pcp);

                    var cpm = bp.GetCarePlanModel(1);
                    Assert.Equal(6, cpm.CarePlan.Visits);
                    Assert.Equal("$57.75", cpm.ReportData.AdditionalExp);
                }
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using NorroTra;
using NorroTra.Modules.CareCalc;
using NorroTra.Modules.Scheduler;
using NorroTra.Modules.Setup;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>A user's permissions, care plans of a case without a policy or made from a template, and the exam an appointment calls for.</summary>
    [Collection("TheUser")]
    public class CarePlanPermissionTests
    {
        private static void Call(object view, string name, params object[] args) =>
            view.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, args);

        /// <summary>
        /// User Manager → a user's Permissions: Reports granted to Dr. Lopez (denied it at Main) reads
        /// back as Reports when his user is opened again, and no other feature is granted with it.
        /// </summary>
        [Fact]
        public void PermissionGrantedReadsBackAsThatFeature()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                ClinicalTests.SignIn(server, "sysadmin", "Admin#2024");
                UltraGridRow Row(UserView view, string feature) =>
                    ViewParts.Part<UltraGrid>(view, "PermGrid").Rows.Cast<UltraGridRow>().Single(r => (string)r.Cells["Description"].Value == feature);
                // His user opened, and Main picked in his locations, whose permissions the tab shows.
                void Open(UserView view)
                {
                    view.Initialize(3);
                    ViewParts.Part<UltraGrid>(view, "FacilityGrid").Rows.Cast<UltraGridRow>().Single(r => (int)r.Cells["ID"].Value == 1).Activate();
                }
                using (var view = new UserView())
                {
                    Open(view);
                    var reports = Row(view, "Reports");
                    Assert.True((bool)reports.Cells["Denied"].Value);
                    Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => Call(view, "PermGrid_ClickCellButton", view, new CellEventArgs(reports.Cells["Denied"]))));
                }
                using (var reopened = new UserView())
                {
                    Open(reopened);
                    Assert.False((bool)Row(reopened, "Reports").Cells["Denied"].Value);
                    Assert.Equal(new[] { "Doctor Documentation", "EHR", "Patient Information", "Reports", "Scheduler", "Therapy Log" },
                        ViewParts.Part<UltraGrid>(reopened, "PermGrid").Rows.Cast<UltraGridRow>().Where(r => !(bool)r.Cells["Denied"].Value).Select(r => (string)r.Cells["Description"].Value).OrderBy(d => d));
                }
            }
        }

        /// <summary>
        /// Care Calc on Schmidt's case, which has no policy: the plan opens priced as cash, is priced
        /// again and summarised after a visit is taken off, and reopens as accepted.
        /// </summary>
        [Fact]
        public void UninsuredCasesCarePlanIsPricedSummarisedAndAccepted()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var app = TestLogin.NewAppStart(server, "northdesk", "North#2024");
                app.GetUserName();
                Assert.True(app.CompleteLogin());
                Pcp pcp;
                using (var bp = new TpBp(app.TheUser.ConnectionString))
                {
                    // What the care plan editor saves: two visits of an adjustment, a tube of gel on the first.
                    pcp = bp.InsertUpdatePcp(new Pcp(4, "Neck care", 2, 0)
                    {
                        Freqs = new List<Freq>(),
                        Detail = new List<PcpVisit>
                        {
                            new PcpVisit { VisitNo = 1, Ordinal = 1, ItemID = 1, Units = 1, Item = "98940", CPTCode = "98940" },
                            new PcpVisit { VisitNo = 1, Ordinal = 2, ItemID = 5, Units = 1, Item = "GEL4" },
                            new PcpVisit { VisitNo = 2, Ordinal = 1, ItemID = 1, Units = 1, Item = "98940", CPTCode = "98940" }
                        }
                    });
                }
                using (var view = new PcpCareCalcView())
                {
                    Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => view.Initialize(0, pcp.ID, 4, 4)));
                    Assert.Equal("", view.Cpm.ReportData.InsuranceCompany);
                    Assert.Equal(0, view.Cpm.CarePlan.InsVisits);
                    Assert.Equal(new[] { 57.75m, 45m }, view.Cpm.VisitSummary.Select(v => v.PatResp));
                    Assert.Equal(view.Cpm.ReportData.CashOnly, view.Cpm.ReportData.PatResp);

                    view.Cpm.Visits.RemoveAll(v => v.VisitNo == 2);
                    Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => { Call(view, "RefreshPricing"); Call(view, "SummarizeCarePlan"); Call(view, "Save"); }));
                    Assert.Equal(new[] { 57.75m }, view.Cpm.VisitSummary.Select(v => v.PatResp));
                }
                int accepted = (int)server.Records("pcpcareplans").Single()["ID"];
                using (var reopened = new PcpCareCalcView())
                {
                    Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => reopened.Initialize(0, accepted, 4)));
                    Assert.Equal(new[] { 57.75m }, reopened.Cpm.VisitSummary.Select(v => v.PatResp));
                }
            }
        }

        /// <summary>
        /// Care Calc for Schmidt, whose case has a treatment plan but no care plan: From a Template
        /// gives the template's lines, as cash (her case has no policy), priced in the calculator.
        /// Then Nguyen's own From a Template keeps a plan of his case, on his policy.
        /// </summary>
        [Fact]
        public void CarePlanMadeFromATemplate()
        {
            using (var server = new ApiServer.Server().Start(0))
            LedgerEditChargeTests.InMainWindow(server, user =>
            {
                using (var bp = new TpBp(user.ConnectionString))
                {
                    // A template as the care plan editor saves it (its user is the one signed in), and a treatment plan of Schmidt's case.
                    bp.InsertUpdatePcpTemplate(new PcpTemplate
                    {
                        Description = "Low back program", Visits = 2,
                        Detail = new List<PcpTemplateVisit> { new PcpTemplateVisit { VisitNo = 1, Ordinal = 1, ItemID = 1, Units = 1 }, new PcpTemplateVisit { VisitNo = 2, Ordinal = 1, ItemID = 4, Units = 2 } }
                    });
                    bp.InsertTp(4, 2, DateTime.Today, DateTime.Today, null, false, "", "");
                }
                bool Click(Form dialog, string title, string button) =>
                    dialog.Text == title && ViewParts.Descendants(dialog).OfType<Button>().Where(b => b.Text == button).Select(b => { b.PerformClick(); return true; }).FirstOrDefault();
                bool Select(Form dialog) => Click(dialog, "Select Care Plan Template", "Select");

                using (var calc = new PcpCareCalcSummaryView())
                {
                    bool shown = false;
                    Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => shown = calc.Initialize(4),
                        dialog => Click(dialog, "Treatment Plan / No Care Plan", "Create Care Plan From a Template") || Select(dialog)));
                    Assert.True(shown);
                    var cpm = ViewParts.Descendants(calc).OfType<PcpCareCalcView>().Single().Cpm;
                    Assert.Equal(("Low back program", 4, 0), (cpm.CarePlan.Description, cpm.CarePlan.PatientCaseID, cpm.CarePlan.InsVisits));
                    Assert.Equal(new[] { ("98940", 1), ("97110", 2) }, cpm.Visits.Select(l => (l.Item, l.Units)));
                    Assert.Equal(new[] { 45m, 70m }, cpm.VisitSummary.Select(v => v.PatResp));
                }

                Pcp pcp = null;
                Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => pcp = user.MainPresenter.NewCarePlanFromTemplate(2, new TpBp(user.ConnectionString).GetPcpTemplates(user.UserLogin)), Select));
                using (var bp = new TpBp(user.ConnectionString))
                    Assert.Equal(new[] { ("98940", true), ("97110", true) }, bp.GetPcp(pcp.ID).Detail.Select(l => (l.Item, l.Ins)));
            });
        }

        /// <summary>
        /// Book Appointment with the mandatory exam setting on: Garcia, seen before, needs no exam until
        /// her treatment plan's one visit is used, then a re-exam.
        /// </summary>
        [Fact]
        public void ExamBannerIsWorkedOutFromThePatientsVisits()
        {
            using (var server = new ApiServer.Server().Start(0))
            LedgerEditChargeTests.InMainWindow(server, user =>
            {
                // My Settings' box: highlight appointments when an NP or progress exam is necessary.
                user.UpdateUserFacilitySetting("MandatoryNPExam", "True");
                string Banner(int patientId)
                {
                    user.MainPresenter.NewAppt(patientId);
                    var view = user.MainPresenter.GetControls<SchedMultiView>().Single(v => v.PatientID == patientId);
                    var label = ViewParts.Part<Control>(view, "NPExamLabel");
                    string text = label.Visible ? label.Text : "";
                    view.ParentForm.Close();
                    return text;
                }
                Assert.Equal("", Banner(1));
                using (var bp = new TpBp(user.ConnectionString))
                    bp.InsertTp(1, 1, new DateTime(2025, 1, 1), new DateTime(2025, 1, 1), null, false, "", "");
                Assert.Equal("RE-EXAM REQUIRED", Banner(1));
            });
        }

        /// <summary>
        /// Care Calc for Nguyen → the "+" tab: a second plan opens in its own "Secondary" tab, shown
        /// and selected, with "+" after it; the first plan's tab shows the first plan again.
        /// </summary>
        [Fact]
        public void ASecondPlanOpensInItsOwnTabBeforeThePlusTab()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var form = new Form { Size = new System.Drawing.Size(900, 600) })
            {
                var app = TestLogin.NewAppStart(server, "northdesk", "North#2024");
                app.GetUserName();
                Assert.True(app.CompleteLogin());
                var view = new PcpCareCalcSummaryView { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => Assert.True(view.Initialize(2))));
                form.Show();
                var tabs = ViewParts.Part<UltraTabStripControl>(view, "TabMain");
                var page = ViewParts.Part<UltraTabSharedControlsPage>(view, "ControlsPage");
                var first = page.Controls.OfType<PcpCareCalcView>().Single();

                Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => tabs.SelectedTab = tabs.Tabs["+"]));
                Assert.Equal(new[] { "0", "1", "+" }, tabs.Tabs.Select(t => t.Key));
                Assert.Equal("Secondary", tabs.SelectedTab.Text);
                Assert.Equal("Secondary", ((TabControl)tabs).SelectedTab.Text);
                Assert.Same(((TabControl)tabs).SelectedTab, page.Parent);
                var second = page.Controls.OfType<PcpCareCalcView>().Single();
                Assert.NotSame(first, second);
                Assert.Equal(0, second.Cpm.CarePlan.ID);

                tabs.SelectedTab = tabs.Tabs["0"];
                Assert.Same(first, page.Controls.OfType<PcpCareCalcView>().Single());
                Assert.Equal(0, ((TabControl)tabs).SelectedIndex);
            }
        }

        /// <summary>
        /// The care plan editor (PcpSummaryView) opened on three saved plans of Nguyen's case offers no "+" tab,
        /// as three plans are the most a case takes.
        /// </summary>
        [Fact]
        public void ThreeSavedCarePlansLeaveNoPlusTab()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var form = new Form())
            {
                var app = TestLogin.NewAppStart(server, "northdesk", "North#2024");
                app.GetUserName();
                Assert.True(app.CompleteLogin());
                List<Pcp> plans;
                using (var bp = new TpBp(app.TheUser.ConnectionString))
                    plans = Enumerable.Range(0, 3).Select(i => bp.InsertUpdatePcp(new Pcp(2, "Plan " + i, 1, 1) { Ordinal = i, Freqs = new List<Freq>(), Detail = new List<PcpVisit>() })).ToList();
                var view = new NorroTra.Modules.TpPcp.PcpSummaryView { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                view.Initialize(2, plans);
                Assert.False(ViewParts.Part<UltraTabStripControl>(view, "TabMain").Tabs["+"].Visible);
            }
        }

        /// <summary>
        /// Care Calc for Nguyen: his case's plan saved, then "+" and the Secondary plan saved: Care Calc opened anew
        /// lists both saved plans, each in its own "(Accepted)" tab before "+", the newest (the second) first.
        /// </summary>
        [Fact]
        public void ASavedSecondPlanIsListedAgainWhenCareCalcIsOpenedAnew()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var form = new Form { Size = new System.Drawing.Size(900, 600) })
            {
                var app = TestLogin.NewAppStart(server, "northdesk", "North#2024");
                app.GetUserName();
                Assert.True(app.CompleteLogin());
                var view = new PcpCareCalcSummaryView { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => Assert.True(view.Initialize(2))));
                form.Show();
                var tabs = ViewParts.Part<UltraTabStripControl>(view, "TabMain");
                var page = ViewParts.Part<UltraTabSharedControlsPage>(view, "ControlsPage");
                Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => Call(page.Controls.OfType<PcpCareCalcView>().Single(), "Save")));
                Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => tabs.SelectedTab = tabs.Tabs["+"]));
                var second = page.Controls.OfType<PcpCareCalcView>().Single();
                Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => Call(second, "Save")));

                var reopened = new PcpCareCalcSummaryView { Dock = DockStyle.Fill };
                form.Controls.Clear();
                form.Controls.Add(reopened);
                Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => Assert.True(reopened.Initialize(2))));
                Assert.Equal(new[] { "Low back care plan (Accepted)", "Low back care plan (Accepted)", "+" }, ViewParts.Part<UltraTabStripControl>(reopened, "TabMain").Tabs.Select(t => t.Text));
                Assert.Equal(second.Cpm.CarePlan.ID, ViewParts.Part<UltraTabSharedControlsPage>(reopened, "ControlsPage").Controls.OfType<PcpCareCalcView>().Single().Cpm.CarePlan.ID);
            }
        }

        /// <summary>
        /// Care Calc for Nguyen: his case's plan saved, then "+": the first plan keeps its ID, so saving
        /// it again updates it and adds no plan.
        /// </summary>
        [Fact]
        public void ThePlusTabLeavesTheSavedPlanToBeUpdated()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var form = new Form { Size = new System.Drawing.Size(900, 600) })
            {
                var app = TestLogin.NewAppStart(server, "northdesk", "North#2024");
                app.GetUserName();
                Assert.True(app.CompleteLogin());
                var view = new PcpCareCalcSummaryView { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => Assert.True(view.Initialize(2))));
                form.Show();
                var tabs = ViewParts.Part<UltraTabStripControl>(view, "TabMain");
                var first = ViewParts.Part<UltraTabSharedControlsPage>(view, "ControlsPage").Controls.OfType<PcpCareCalcView>().Single();
                Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => Call(first, "Save")));
                int id = first.Cpm.CarePlan.ID;

                Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => tabs.SelectedTab = tabs.Tabs["+"]));
                Assert.Equal(id, first.Cpm.CarePlan.ID);
                Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => Call(first, "Save")));
                Assert.Equal(new[] { id }, server.Records("pcpcareplans").Select(r => (int)r["ID"]));
            }
        }
    }
}

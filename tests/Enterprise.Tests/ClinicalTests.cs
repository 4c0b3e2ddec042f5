using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Windows.Forms;
using CalroRio;
using CydeVo;
using CydeVo.Model;
using NLog;
using Infragistics.Win.UltraWinGrid;
using NorroTra;
using NorroTra.Modules.CareCalc;
using NorroTra.Modules.EhrData;
using NorroTra.Modules.EhrVisit;
using NorroTra.Modules.Login;
using NorroTra.Modules.Search;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class ClinicalTests
    {
        /// <summary>Signs the provider in as the program does and answers the EHR's data access over the stand-in.</summary>
        internal static EhrDataAccess SignIn(ApiServer.Server server, string username = "drlopez", string password = "Doc#2024")
        {
            var client = new ResilientHttpClient(new HttpClient(), LogManager.GetCurrentClassLogger());
            LoginResult result;
            using (var login = new LoginHandler(client))
            {
                Assert.True(login.ValidateLogin(server.BaseUrl, username, password, "RIVER-MAIN"));
                result = login.LoginResult;
            }
            var user = new CalroRio.Model.UserInfo(client);
            string error = "";
            user.Initialize(server.BaseUrl, result, Guid.NewGuid(), ref error);
            Constants.TheUser = user;
            return new EhrDataAccess(Connectivity.GetUserAuth(server.BaseUrl, result.DbName, result.Token));
        }

        [Fact]
        public void RangeOfMotionFindingSavedThroughTheEditorIsShownInTheSummaryOnReopening()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = SignIn(server);
                var visit = new VisitData(db, 2);
                visit.LoadData();
                Assert.Equal("", VisitHelpers.GetRomSummary(db.GetRomJointList(), visit.GetRomList(false), false));
                visit.UpdateRom(new ExamRom { Joint = "Cervical", Test = "Flexion", Rotation = "Active", Result = "Moderate", Pain = "Mild", Degree = 30 });

                // The ROM editor shows the finding in its grid and hands its rows back to be saved, as VisitRomView does.
                using (var editor = new RomView())
                {
                    editor.Initialize(visit, VisitHelpers.GetJointID(db, "Cervical"));
                    editor.LoadData(visit.GetRomByJoint("Cervical"));
                    foreach (var rom in editor.GetValues()) visit.UpdateRom(rom);
                }

                var reopened = new VisitData(db, 2);
                reopened.LoadData();
                Assert.Equal("Cervical: Flexion Active 30°, moderate, pain mild",
                    VisitHelpers.GetRomSummary(db.GetRomJointList(), reopened.GetRomList(false), false));
            }
        }

        [Fact]
        public void TherapyLogOfTwoModalitiesIsListedForTheDayAndReadBackWithItsModalities()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = SignIn(server);
                var today = DateTime.Today;
                // Add Patient on the therapy log: a log for the case's day, then the day's visit (seed visit 2) carries the modalities.
                Assert.Equal(0, db.GetTherapyLogID(1, today));
                int tlId = db.InsertTherapyLog(1, today, 0);
                Assert.True(tlId > 0);
                var modalities = Constants.TheUser.Location.GetModalityList(false, true);
                using (var bp = new VisitBp(db.DbConnStr))
                {
                    bp.UpdateVisitModality(2, modalities.Single(m => m.Name == "Electrical Stimulation"));
                    bp.UpdateVisitModality(2, modalities.Single(m => m.Name == "Hot/Cold Pack"));
                }

                var row = db.GetTherapyLogList(today, true).Single();
                Assert.Equal(tlId, row.TherapyLogID);
                Assert.Equal("Garcia, Maria", row.Display);
                using (var bp = new TherapyLogBp(db.DbConnStr))
                {
                    var log = bp.GetTherapyLogDisplay(tlId, 1, today);
                    Assert.Equal(2, log.VisitID);
                    Assert.Equal(new[] { "Electrical Stimulation", "Hot/Cold Pack" }, log.ModalityList.Select(m => m.Name).OrderBy(n => n));
                }
                Assert.Equal(tlId, db.GetTherapyLogID(1, today));
            }
        }

        [Fact]
        public void ShiTotalOfTheSeedExamIsComputedAndStoredForTheVisit()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = SignIn(server);
                Assert.True(db.CheckFeature("SHI"));
                var visit = new VisitData(db, 1);
                visit.LoadData();
                visit.LoadShin();
                // Both regions, no x-ray: mobility (2+3)*1.5 + (4+5)*1.5, alignment 3*2 + 1*2, pain 1*2 + 2*2, stability 3+3+5 + 3+5+3.
                visit.UpdateShinTotal();
                var shin = db.GetShin(visit.ShinID);
                Assert.Equal(21m, shin.Mobility);
                Assert.Equal(8m, shin.Alignment);
                Assert.Equal(6m, shin.Pain);
                Assert.Equal(22m, shin.Stability);
                Assert.Equal(57m, shin.Total);
            }
        }

        /// <summary>A SHI exam saved whole (UpdateShin) reads back with every saved field at once.</summary>
        [Fact]
        public void ShiExamSavedWholeReadsBackAtOnce()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = SignIn(server);
                using (var bp = new ShiBp(db.DbConnStr))
                {
                    int id = bp.InsertShin(1, DateTime.Today, 1);
                    var shin = bp.GetShin(id);
                    shin.Xray = true; shin.Neuro = 1; shin.RomC = 2; shin.VasL = 3; shin.Spinal = 4;
                    Assert.True(bp.UpdateShin(id, shin));
                    var read = bp.GetShin(id);
                    Assert.Equal(new object[] { true, 1, 2, 3, 4 }, new object[] { read.Xray, read.Neuro, read.RomC, read.VasL, read.Spinal });
                }
            }
        }

        /// <summary>A SHI exam deleted, then saved whole (UpdateShin): no field is stored, and the save says so.</summary>
        [Fact]
        public void ShiExamSavedWholeAfterItWasDeletedIsNotReportedSaved()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = SignIn(server);
                using (var bp = new ShiBp(db.DbConnStr))
                {
                    int id = bp.InsertShin(1, DateTime.Today, 1);
                    var shin = bp.GetShin(id);
                    Assert.True(bp.DeleteShin(id));
                    shin.Neuro = 1;
                    Assert.False(bp.UpdateShin(id, shin));
                }
            }
        }

        /// <summary>
        /// A new SHI record for Garcia's case saved twice from its form (Save, then Save again): the
        /// second save updates the record the first one stored instead of inserting another.
        /// </summary>
        [Fact]
        public void NewShiRecordSavedTwiceFromItsFormIsStoredOnce()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = SignIn(server);
                using (var form = new ZendeTor.ControlForm())
                using (var shi = new NorroTra.Modules.Shi.ShiPresenter(db, 1, DateTime.Today, 1, null, form))
                {
                    shi.Start();
                    var view = (NorroTra.Modules.Shi.ShiView)shi.View;
                    view.CloseControl();
                    view.CloseControl();
                }
                Assert.Single(server.Records("shins"), r => (int)r["PatientCaseID"] == 1);
            }
        }

        /// <summary>
        /// Schmidt's SHI record of both regions opened, its exam type set to Cervical and saved: the
        /// lumbar findings it held are kept, not overwritten with -1.
        /// </summary>
        [Fact]
        public void ShiRecordSwitchedToCervicalKeepsItsLumbarFindings()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = SignIn(server);
                using (var form = new ZendeTor.ControlForm())
                using (var shi = new NorroTra.Modules.Shi.ShiPresenter(db, 2, new DateTime(2025, 3, 10), 1, null, form))
                {
                    shi.Start(1);
                    var view = (NorroTra.Modules.Shi.ShiView)shi.View;
                    var scores = ViewParts.Part<NorroTra.Modules.Shi.ShiScoreView>(view, "MyShiScoreView");
                    ViewParts.Part<Infragistics.Win.UltraWinEditors.UltraComboEditor>(scores, "ExamTypeEditor").Value = 1;
                    view.CloseControl();
                }
                var shin = server.Records("shins").Single(r => (int)r["ID"] == 1);
                Assert.Equal((1, 2, 4), ((int)shin["RomL"], (int)shin["PostureL"], (int)shin["VasL"]));
            }
        }

        [Fact]
        public void APostureSideSetIsTheSideTheEditorReadsBack()
        {
            // The posture and neuro editors keep a side only as its button's colour (Methods.WnlColor).
            using (var side = new NorroTra.Modules.Common.NoneLeftRightDropdown())
            {
                side.Initialize(new List<string>());
                Assert.Equal("", side.GetSide());
                side.SetSide("L");
                Assert.Equal("L", side.GetSide());
                side.SetSide("None");
                Assert.Equal("None", side.GetSide());
                side.SetSide("");
                Assert.Equal("", side.GetSide());
            }
        }

        private static IEnumerable<Control> All(Control c) => new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(All));

        [Fact]
        public void CareCalcOfTheInsuredPatientTakesHisCopaysAndTheCarriersAllowedAmountsAndIsReadBackOnceSaved()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var app = TestLogin.NewAppStart(server);
                app.GetUserName();
                Assert.True(app.CompleteLogin());
                var user = app.TheUser;
                var idle = typeof(MainView).Assembly.GetType("CalroRio.Program").GetField("IdleTimer");
                if (idle.GetValue(null) == null) idle.SetValue(null, new Timer());
                Constants.UpdateMsg = "";
                using (var main = new MainView(app, new ResilientHttpClient(new HttpClient(), LogManager.GetCurrentClassLogger())))
                {
                    main.Show();
                    // Patient pop-up -> Care Calc for Nguyen (patient 2, insured by BCBS): the carrier's allowed amounts are its
                    // insurance bible, so no warning asks for one.
                    user.MainPresenter.PfPatCareCalc(2);
                    var calc = user.MainPresenter.GetControls<CareCalcView>().Single();
                    Assert.Equal("", ViewParts.Part<Control>(calc, "CovWarningLabel").Text);

                    // Select Treatment Plan: the setup "Acute Care" (3 a week for 2 weeks, then 2 a week for 3 weeks).
                    var timer = new Timer { Interval = 100 };
                    timer.Tick += (s, e) =>
                    {
                        foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal && f.Text == "Select Treatment Plan").ToList())
                        {
                            var search = All(f).OfType<SearchView>().Single();
                            search.SearchGrid.ActiveRow = search.SearchGrid.Rows.Cast<UltraGridRow>().Single(r => (string)r.Cells["Name"].Value == "Acute Care");
                            search.HandleSelectButtonClick();
                        }
                    };
                    timer.Start();
                    All(calc).OfType<ToolStrip>().SelectMany(t => t.Items.Find("tp", true)).Single().PerformClick();
                    timer.Dispose();
                    Assert.Equal(12, calc.SchedTotalVisits);

                    // Add Ins. Item offers the fee schedule's items at the carrier's allowed amounts; 98940 and 97110 for every visit.
                    var ins = ViewParts.Part<InsGridView>(calc, "CtrlCareCalcIns");
                    ins.AddItems(user.Location.GetInsItemListForCarePlan(1, 1, new List<int>()).Where(i => i.CptCode == "98940" || i.CptCode == "97110").ToList());
                    var rows = ins.InsGrid.Rows.Cast<UltraGridRow>().ToDictionary(r => (string)r.Cells["CPTCode"].Value);
                    Assert.Equal(38.50m, rows["98940"].Cells["Allowed"].Value);
                    Assert.Equal(28.00m, rows["97110"].Cells["Allowed"].Value);
                    // Each Qty cell clicked into and 12 typed, then the next row's: the typed quantity is priced.
                    for (int i = 0; i < 20; i++) Application.DoEvents();
                    var cells = ins.InsGrid.Controls.OfType<DataGridView>().Single();
                    var qty = cells.Columns.Cast<DataGridViewColumn>().Single(c => ((UltraGridColumn)c.Tag).Key == "Quantity").Index;
                    foreach (var row in rows.Values)
                    {
                        cells.CurrentCell = cells.Rows[row.Index].Cells[qty];
                        Assert.True(cells.IsCurrentCellInEditMode || cells.BeginEdit(true));
                        cells.EditingControl.Text = calc.SchedTotalVisits.ToString();
                        cells.CurrentCell = cells.Rows[(row.Index + 1) % rows.Count].Cells[qty];
                    }
                    Assert.Equal(new[] { 462.00m, 336.00m }, new[] { rows["98940"], rows["97110"] }.Select(r => Convert.ToDecimal(r.Cells["Total"].Value)));

                    // 12 x 38.50 = 462.00 DC and 12 x 28.00 = 336.00 PT: the patient pays 12 copays of 25.00 and 30.00, what
                    // his coverage has left of its DC deductible (500.00 less 120.00 met) and of its PT one (250.00 less 50.00),
                    // and 20% and 10% coinsurance of what is left (82.00 DC, 136.00 PT), which leaves the carrier nothing.
                    var figures = ViewParts.Part<InsCalcView>(calc, "CtrlCareCalcInsCalc");
                    Assert.Equal(new[] { 300m, 360m }, new[] { figures.DCCopayTot, figures.PTCopayTot });
                    Assert.Equal(new[] { 380m, 200m }, new[] { figures.UnmetDCDeductible, figures.UnmetPTDeductible });
                    Assert.Equal(new[] { 16.40m, 13.60m }, new[] { figures.DCCoinsTot, figures.PTCoinsTot });
                    Assert.Equal(0m, figures.InsPays);

                    All(calc).OfType<ToolStrip>().SelectMany(t => t.Items.Find("save", true)).Single().PerformClick();
                    var saved = NorroTra.Modules.CareCalc.Helpers.GetPatCarePlan(2, 1);
                    Assert.Equal(new[] { 3, 2 }, saved.SchedList.Select(x => x.FreqNum));
                    Assert.Equal(12, saved.InsList.Single(x => x.CptCode == "98940").Quantity);
                    Assert.Equal(25m, saved.DCCopay);
                }
            }
        }

        /// <summary>
        /// Care Calc for Nguyen: an insured item added, then the plan saved a second time (as each Create Fin. Resp. Form
        /// saves it): the calculator reloads the same plan, its item and Reset All still there.
        /// </summary>
        [Fact]
        public void CareCalcSavedASecondTimeKeepsItsItemAndResetAll()
        {
            using (var server = new ApiServer.Server().Start(0))
                LedgerEditChargeTests.InMainWindow(server, user =>
                {
                    user.MainPresenter.PfPatCareCalc(2);
                    var calc = user.MainPresenter.GetControls<CareCalcView>().Single();
                    var ins = ViewParts.Part<InsGridView>(calc, "CtrlCareCalcIns");
                    ins.AddItems(user.Location.GetInsItemListForCarePlan(1, 1, new List<int>()).Where(i => i.CptCode == "98940").ToList());
                    var save = All(calc).OfType<ToolStrip>().SelectMany(t => t.Items.Find("save", true)).Single();
                    Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => { save.PerformClick(); save.PerformClick(); }));
                    Assert.Equal(new[] { "98940" }, ins.InsGrid.Rows.Cast<UltraGridRow>().Select(r => (string)r.Cells["CPTCode"].Value));
                    Assert.True(ViewParts.Part<Infragistics.Win.UltraWinToolbars.ButtonTool>(calc, "ResetAllButton").SharedProps.Visible);
                });
        }

        /// <summary>
        /// Care Calc for Nguyen, whose plan carries a yearly maximum of 500.00: 30 of 98940 take what
        /// insurance pays past it and the plan is wrong; 20 bring it back under, and the error goes.
        /// </summary>
        [Fact]
        public void CareCalcDropsTheYearlyMaximumErrorOnceInsuranceIsBackUnderIt()
        {
            using (var server = new ApiServer.Server().Start(0))
                LedgerEditChargeTests.InMainWindow(server, user =>
                {
                    using (var bp = new PatientBp(user.ConnectionString))
                        bp.InsertPatCarePlan(2, 1, user.UserLogin, 0, 0, false, 0, 0, 0, 0, 500);
                    user.MainPresenter.PfPatCareCalc(2);
                    var calc = user.MainPresenter.GetControls<CareCalcView>().Single();
                    var ins = ViewParts.Part<InsGridView>(calc, "CtrlCareCalcIns");
                    ins.AddItems(user.Location.GetInsItemListForCarePlan(1, 1, new List<int>()).Where(i => i.CptCode == "98940").ToList());
                    var qty = ins.InsGrid.Rows[0].Cells["Quantity"];
                    qty.Value = 30;
                    Assert.Contains("Max Ins $ Per Year", calc.InsErrors);
                    qty.Value = 20;
                    Assert.Equal("", calc.InsErrors);
                });
        }
        /// <summary>
        /// Care Calc for Nguyen: 97110 and 98940 added (neither saved yet), the second row's menu
        /// (98940) → Delete: 97110 stays.
        /// </summary>
        [Fact]
        public void CareCalcDeletesTheUnsavedItemChosen()
        {
            using (var server = new ApiServer.Server().Start(0))
                LedgerEditChargeTests.InMainWindow(server, user =>
                {
                    user.MainPresenter.PfPatCareCalc(2);
                    var ins = ViewParts.Part<InsGridView>(user.MainPresenter.GetControls<CareCalcView>().Single(), "CtrlCareCalcIns");
                    ins.AddItems(user.Location.GetInsItemListForCarePlan(1, 1, new List<int>()).Where(i => i.CptCode == "98940" || i.CptCode == "97110").ToList());
                    var on = BindingFlags.Instance | BindingFlags.NonPublic;
                    typeof(InsGridView).GetMethod("LoadRowFunc", on).Invoke(ins, new object[] { ins.InsGrid.Rows.Cast<UltraGridRow>().Single(r => (string)r.Cells["CPTCode"].Value == "98940") });
                    var menu = typeof(InsGridView).GetField("GridPopupMenu", on).GetValue(ins);
                    typeof(InsGridView).GetMethod("GridPopupMenu_ToolClick", on).Invoke(ins, new object[] { menu, new Infragistics.Win.UltraWinToolbars.ToolClickEventArgs(((Infragistics.Win.UltraWinToolbars.UltraToolbarsManager)menu).Tools["delete"]) });
                    Assert.Equal(new[] { "97110" }, ins.InsGrid.Rows.Cast<UltraGridRow>().Select(r => (string)r.Cells["CPTCode"].Value));
                });
        }
    }
}

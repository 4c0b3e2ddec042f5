/*
 * Exercises the screens NORTH's settings turn on. Each test starts its own local ApiServer.Server
 * and logs in as northdesk. Data goes in through the business classes or the real views, and
 * results are read back from the server's records, a view's grid or a downloaded page. Several
 * views are driven by calling their private handlers through Call, and ViewParts finds a named
 * control inside a view. Dialogs the code raises are closed by
 * LedgerEditChargeTests.ClosingDialogs, which also returns their messages for checking. The care
 * plan tests build the care plan editor in a shown form, change its visits, save, and then check
 * the stored plan's detail lines.
 */
using System;
using System.Linq;
using CydeVo;
using CydeVo.Model;
using CydeVo.QueryObj;
using NorroTra;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>The screens North's settings turn on: the weight log, reminder call days, forms, review requests, the care plan.</summary>
    [Collection("TheUser")]
    public class SettingScreenTests
    {
        /// <summary>
        /// Logs in as the app's start path does: the user name is fetched, then CompleteLogin must
        /// succeed before the user is returned.
        /// </summary>
        private static ZendeTor.IUserInfo LogInNorth(ApiServer.Server server)
        {
            var app = TestLogin.NewAppStart(server, "northdesk", "North#2024");
            app.GetUserName();
            Assert.True(app.CompleteLogin());
            return app.TheUser;
        }

        [Fact]
        public void WeightLoggedShowsInTheTabTheSettingTurnsOn()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = LogInNorth(server);
                // The System Setup box saves under its Tag, which the patient's weight tab reads through Constants.
                user.Location.UpdateFacilitySetting("WeightLoss", "True");
                Assert.True(user.Location.CheckFacilitySetting(Constants.WeightLoss));

                // What WeightLossView's Save writes: the day's log, then the patient's height and goal weight.
                using (var bp = new PatientBp(user.ConnectionString))
                {
                    // The first entry gives height as 5 ft 6 in, the same 66 inches set further
                    // down.
                    bp.UpdateWeightLog(new UpdateWeightLogQueryObj { User = "northdesk", PatientID = 1, MeasureDate = "12/1/2026", Weight = 165m, Height_ft = 5, Height_in = 6 });
                    bp.UpdateWeightLog(new UpdateWeightLogQueryObj { User = "northdesk", PatientID = 1, MeasureDate = "12/14/2026", Weight = 170m, BMI = 27.4m });
                    // A second save for the same day replaces the first, so the log keeps one
                    // entry for that day, holding 162.5.
                    bp.UpdateWeightLog(new UpdateWeightLogQueryObj { User = "northdesk", PatientID = 1, MeasureDate = "12/14/2026", Weight = 162.5m, BMI = 26.2m });
                }
                // Height is passed in inches, and the stored Height_inches is checked at the end.
                user.Location.GetMyPatient(1).UpdateHeightWeight(66, 140);

                // Called with only the patient ID. The log comes back newest first, one entry per
                // day.
                var log = Methods.GetWeightLog(1);
                Assert.Equal(new[] { new DateTime(2026, 12, 14), new DateTime(2026, 12, 1) }, log.Select(l => l.MeasureDate));
                Assert.Equal(162.5m, decimal.Parse(log[0].Weight));
                Assert.Equal(66, (int)server.Records("patients").Single(p => (int)p["ID"] == 1)["Height_inches"]);
            }
        }

        [Fact]
        public void ReminderCallDayAndAlertAddressAreKept()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = LogInNorth(server);
                // This test needs NORTH's communications switched on.
                Assert.True(user.Location.CommsActive);
                using (var bp = new CommonBp(user.ConnectionString))
                {
                    // ApptRemSetupView's Save sends each reminder row, the day changed or not.
                    foreach (int callDow in new[] { 1, 7 })
                        bp.UpdateFacilityCallDay(new FacilityCallDay { FacilityID = 2, ContactCategoryID = 1, CommOptionID = 2, EventDOW = 2, CallDOW = callDow, MinTime = "14:30", MaxTime = "20:30" });
                    // Two saves to the same event day and option leave one row, whose call day is
                    // the last value sent, 7.
                    var days = bp.GetFacilityCallDays(2);
                    Assert.Equal(7, days.Single(d => d.EventDOW == 2 && d.CommOptionID == 2).CallDOW);

                    // Adding two alert addresses and removing the second leaves only the first.
                    bp.InsertJobSummaryEmail(new JobSummaryEmail { FacilityID = 2, Email = "frontoffice@north.example" });
                    bp.InsertJobSummaryEmail(new JobSummaryEmail { FacilityID = 2, Email = "manager@north.example" });
                    bp.DeleteJobSummaryEmail(new JobSummaryEmail { FacilityID = 2, Email = "manager@north.example" });
                    Assert.Equal(new[] { "frontoffice@north.example" }, bp.GetJobSummaryEmails(2).Select(e => e.Email));
                }
            }
        }

        [Fact]
        public void FormSwitchedOnIsEditedApartFromItsTemplateAndLinked()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = LogInNorth(server);
                int formId;
                using (var bp = new FormBp(user.ConnectionString))
                {
                    // FormsSetupView's Active button, then an edit of the form's closing text.
                    formId = bp.InsertFacilityForm(2, 1, "Consent to Treat", false, false);
                    // Switching a form on gives NORTH its own copy of the template's fields, body
                    // then closing.
                    var fields = bp.GetFacilityFormFields(formId);
                    Assert.Equal(new[] { "body", "closing" }, fields.Select(f => f.Code));
                    var closing = fields.Single(f => f.Code == "closing");
                    bp.UpdateFacilityFormFieldData(closing.ID, "Witnessed at Riverside North.");

                    // The edit changes only NORTH's copy, so template field 2 still reads its
                    // original closing text.
                    Assert.Equal("Witnessed at Riverside North.", bp.GetFacilityFormFieldData(closing.ID));
                    Assert.Equal("Signed by the patient or guardian.", bp.GetFormTemplateFieldData(2));
                }
                // Reloaded before the check, so the location's form list includes the form just
                // switched on.
                user.Location.LoadFacilityForms();
                Assert.True(user.Location.CheckFacilityForms());

                // Patient Info's Patient Forms picker (PatientView.SelectForm): the form is picked by the tick box that leads its row.
                var dt = new System.Data.DataTable();
                // The table has the columns the patient screen hands the picker. ID and Funcs end
                // up hidden, leaving the tick box and Description.
                dt.Columns.Add("ID", typeof(int));
                dt.Columns.Add("Description");
                dt.Columns.Add("Funcs");
                // Each facility form becomes one row with the same action text.
                foreach (var f in user.Location.GetFacilityForms()) dt.Rows.Add(f.ID, f.Description, "Send to Patient Portal/Kiosk");
                using (var picker = new NorroTra.Modules.Search.SearchPresenter("Select Forms", dt, "", null, new System.Collections.Generic.List<NorroTra.Model.Cf> { new NorroTra.Model.Cf("Description") },
                    true, false, true, true, false, false, 0, "", null, true, false, false, false, true, 500, 0, 0, false, false, 0, "View Form"))
                {
                    var band = picker.SearchGrid.DisplayLayout.Bands[0];
                    // The visible columns in display order: the Select tick box leads, then
                    // Description.
                    Assert.Equal(new[] { "Select", "Description" }, band.Columns.Where(c => !c.Hidden).OrderBy(c => c.Header.VisiblePosition).Select(c => c.Key));
                    // Ticks row 0 by calling the search view's private cell button handler. The
                    // view is found inside the presenter under the control name View.
                    Call(ViewParts.Part<NorroTra.Modules.Search.SearchView>(picker, "View"), "HandleCellButtonClick", picker.SearchGrid.Rows[0], "Select");
                    // Only the ticked row comes back, and it is the form just switched on.
                    Assert.Equal(formId, (int)picker.GetSelectedRows().Rows.Cast<System.Data.DataRow>().Single()["ID"]);
                }

                using (var bp = new CommonBp(user.ConnectionString))
                {
                    // Builds the link for the desktop user, facility 2, a new GUID, patient 1 and
                    // the form. Its Value is the URL.
                    var link = bp.GetFormsLink(user.DesktopUserID, 2, Guid.NewGuid().ToString(), 1, formId);
                    // The page is fetched over HTTP from the local server and must show NORTH's
                    // edited closing text, not the template's.
                    var page = new System.Net.WebClient().DownloadString(link.Value);
                    Assert.Contains("Witnessed at Riverside North.", page);
                }
            }
        }

        [Fact]
        public void ReviewRequestIsQueuedOrSentAndCounted()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = LogInNorth(server);
                // Review requests need both the setting and a review URL for the location.
                Assert.True(user.Location.ReviewRequest && user.Location.HasReviewUrl);
                // The patient menu's Request Feedback (Methods.SendReviewRequest), its prompt answered Yes:
                // with a rating asked first the request is queued, else it is texted from the office's number and marked sent.
                user.Location.UpdateFacilitySetting("ReviewRequestRating", "True");
                // The same prompt text shows in both modes, so only the stored rows below tell the
                // two apart.
                Assert.Contains(LedgerEditChargeTests.ClosingDialogs(() => Methods.SendReviewRequest(1), ViewParts.PressYes), m => m.Contains("should receive the request shortly"));
                user.Location.UpdateFacilitySetting("ReviewRequestRating", "False");
                Assert.Contains(LedgerEditChargeTests.ClosingDialogs(() => Methods.SendReviewRequest(1), ViewParts.PressYes), m => m.Contains("should receive the request shortly"));

                var kept = server.Records("reviewrequests");
                // Both requests are stored for patient 1, in the order they were made.
                Assert.Equal(new[] { 1, 1 }, kept.Select(r => (int)r["PatientID"]));
                // The first, made while a rating is asked first, is queued.
                Assert.True((bool)kept.Single(r => (int)r["ID"] == 1)["Queued"]);
                // The second is texted from the office's number and marked sent.
                Assert.Equal(("5125550100", true), ((string)kept.Single(r => (int)r["ID"] == 2)["From"], (bool)kept.Single(r => (int)r["ID"] == 2)["Sent"]));
                // Only the rated request adds a queue entry.
                Assert.Single(server.Records("reviewrequestqueue"));
            }
        }

        [Fact]
        public void CarePlanMadeFromTheAssessmentIsSavedAndOpensAgain()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = LogInNorth(server);
                // The EHR data access works through the same connection string as the logged-in
                // user.
                var db = new NorroTra.Modules.EhrData.EhrDataAccess(user.ConnectionString);
                // Schmidt's visit at North (seed 4750); the Assessment editor as EditAssess opens it, with the plan it makes.
                NorroTra.Modules.TpPcp.PcpView OpenCarePlan(bool button)
                {
                    // Each call builds the visit's data fresh, so it sees what earlier calls
                    // saved.
                    var vd = new NorroTra.Modules.EhrVisit.VisitData(db, 4750);
                    vd.LoadData();
                    // A treatment plan ID of 0 means the visit has none yet, so NewTp makes one
                    // before the assessment editor opens.
                    if (vd.TpID == 0) vd.NewTp(0);
                    var assess = new NorroTra.Modules.EhrVisit.AssessmentTpView();
                    assess.Initialize(vd, true);
                    var tp = ViewParts.Part<NorroTra.Modules.EhrVisit.TpSummaryView>(assess, "TpSummary");
                    // The care plan button's private handler runs only when button is true.
                    if (button) Call(tp, "PcpButton_Click", tp, EventArgs.Empty);
                    var pcps = ViewParts.Part<NorroTra.Modules.TpPcp.PcpSummaryView>(assess, "PcpView");
                    // The first care plan editor found inside the summary is the one returned.
                    return ViewParts.Descendants(pcps).OfType<NorroTra.Modules.TpPcp.PcpView>().First();
                }

                // None yet: a new plan of 3 visits, the adjustment added (once a visit), described and saved.
                var editor = OpenCarePlan(true);
                // A total of 3 from the frequency editor gives the plan three visits.
                Call(editor, "FreqEditor_OnHasTotal", editor, new ZendeTor.IntEventArgs(3));
                // Adds the 98940 service, once to each visit.
                Call(editor, "AddService", "98940", "98940");
                editor.Description = "Neck care plan";
                editor.RunSave();
                // The stored plan for case 4 has detail lines for visits 1, 2 and 3.
                Assert.Equal(new[] { 1, 2, 3 }, server.Records("pcps").Single(p => (int)p["PatientCaseID"] == 4)["Detail"].Select(l => (int)l["VisitNo"]));

                // The button finds it for the case and links it to the plan; the next open shows it on its own tab.
                Assert.Equal("Neck care plan", OpenCarePlan(true).Description);
                // Opened without the button, the plan still shows, because the treatment plan now
                // links it.
                editor = OpenCarePlan(false);
                Assert.Equal("Neck care plan", editor.Description);
                // Case 4's treatment plan stores this care plan's ID.
                Assert.Equal(editor.PcpID, (int)server.Records("tps").Single(t => (int)t["PatientCaseID"] == 4)["PcpID"]);

                // Its Utilities menu's Delete takes it away.
                Call(editor, "Delete");
                Assert.DoesNotContain(server.Records("pcps"), p => (int)p["PatientCaseID"] == 4);
            }
        }

        /// <summary>
        /// A care plan of 3 visits in the care plan editor (PcpView), 98940 on visits 1 and 2, an empty line on 3:
        /// visit 2 lowered from 3 units to 1 gives its units to visit 1, and visit 2's line moved to visit 3 fills
        /// the empty line once.
        /// </summary>
        [Fact]
        public void ACarePlanRowLoweredOrMovedKeepsItsUnits()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var form = new System.Windows.Forms.Form())
            {
                var user = LogInNorth(server);
                Pcp pcp;
                // The plan is stored first through TpBp, which returns it with the ID the editor
                // loads.
                using (var bp = new TpBp(user.ConnectionString))
                    pcp = bp.InsertUpdatePcp(new Pcp(2, "Neck care", 3, 3)
                    {
                        Freqs = new System.Collections.Generic.List<Freq> { new Freq { Ordinal = 1, FreqNum = 3, FreqTimeSpan = "week", Interval = "every", DurNum = 1, DurTimeSpan = "week" } },
                        Detail = new System.Collections.Generic.List<PcpVisit>
                        {
                            new PcpVisit { VisitNo = 1, Ordinal = 1, ItemID = 1, Units = 1, Item = "98940", CPTCode = "98940", Ins = true },
                            new PcpVisit { VisitNo = 2, Ordinal = 1, ItemID = 1, Units = 3, Item = "98940", CPTCode = "98940", Ins = true },
                            new PcpVisit { VisitNo = 3, Ordinal = 1, Ins = true }
                        }
                    });
                // The editor is added to a shown form so it and its grid are created before
                // Initialize loads the stored plan.
                var editor = new NorroTra.Modules.TpPcp.PcpView { Dock = System.Windows.Forms.DockStyle.Fill };
                form.Controls.Add(editor);
                form.Show();
                editor.Initialize(2, pcp.ID);
                // Lowers visit 2 from 3 units to 1. The 2 units taken off go to visit 1, giving 1
                // + 2 = 3.
                CaseDiagGoalTests.SetUnits(editor, 2, 1);
                var grid = ViewParts.Part<Infragistics.Win.UltraWinGrid.UltraGrid>(editor, "DetailGrid");
                Call(editor, "ShowDetailMenu", grid.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().Single(r => r.GInt("VisitNo") == 2));
                // Choosing move raises a number pad. The callback answers 3 as the target visit
                // and closes the pad.
                LedgerEditChargeTests.ClosingDialogs(() => Call(editor, "HandleDetailPopupMenuToolClick", "move"), f =>
                {
                    var pad = ViewParts.Descendants(f).OfType<NorroTra.Modules.Common.NumPadView>().Single();
                    // The Saved check makes the answer happen once, however often the callback
                    // runs.
                    if (!pad.Saved) { pad.Value = "3"; pad.Saved = true; f.Close(); }
                    return true;
                });
                // Visit 2's line, now 1 unit, fills visit 3's empty line when moved instead of
                // adding a new line.
                Assert.Equal(new[] { (1, "98940", 3), (3, "98940", 1) }, grid.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().Select(r => (r.GInt("VisitNo"), r.GString("Item"), r.GInt("Units"))));
            }
        }

        /// <summary>
        /// Nguyen's care plan in the care plan editor (PcpView), typed in its detail grid: visit 3's 98940 to 2
        /// units and visit 4's 98940 ticked Ins, then saved: the stored plan keeps both, and 4 insurance visits.
        /// </summary>
        [Fact]
        public void ACarePlanDetailTypedInIsSaved()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var form = new System.Windows.Forms.Form())
            {
                LogInNorth(server);
                var editor = new NorroTra.Modules.TpPcp.PcpView { Dock = System.Windows.Forms.DockStyle.Fill };
                form.Controls.Add(editor);
                form.Show();
                editor.Initialize(2, 1);
                var grid = ViewParts.Part<Infragistics.Win.UltraWinGrid.UltraGrid>(editor, "DetailGrid");
                // Returns the named cell from the single 98940 row of the given visit.
                Infragistics.Win.UltraWinGrid.UltraGridCell Cell(int visitNo, string key) =>
                    grid.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().Single(r => r.GInt("VisitNo") == visitNo && r.GString("Item") == "98940").Cells[key];
                // Typing into the cells changes only the grid. RunSave writes the changes and must
                // raise no dialog.
                Cell(3, "Units").Value = 2;
                Cell(4, "Ins").Value = true;
                Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => editor.RunSave()));

                var saved = server.Records("pcps").Single(p => (int)p["ID"] == 1);
                // Visits 3 and 4 keep the typed units and the ticked Ins.
                Assert.Equal(new[] { (3, 2, true), (4, 1, true) }, saved["Detail"].Where(l => (string)l["Item"] == "98940" && (int)l["VisitNo"] > 2).Select(l => ((int)l["VisitNo"], (int)l["Units"], (bool)l["Ins"])));
                // With visit 4 ticked, the plan counts 4 insurance visits.
                Assert.Equal(4, (int)saved["InsVisits"]);
            }
        }

        /// <summary>
        /// Runs a non-public instance method by name. If no method matches, GetMethod returns null
        /// and the call fails with a NullReferenceException. An exception thrown inside the method
        /// comes back wrapped in a TargetInvocationException.
        /// </summary>
        private static void Call(object view, string name, params object[] args) =>
            view.GetType().GetMethod(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(view, args);

        /// <summary>
        /// Nguyen's care plan opened in the care plan editor (PcpView) and its frequency raised past the
        /// plan's visits, then saved: the plan has a line for each new visit, and reopens in the care
        /// calculator with that many visits, priced.
        /// </summary>
        [Fact]
        public void ACarePlanGrownByItsFrequencyKeepsItsNewVisits()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var form = new System.Windows.Forms.Form())
            {
                LogInNorth(server);
                var editor = new NorroTra.Modules.TpPcp.PcpView { Dock = System.Windows.Forms.DockStyle.Fill };
                form.Controls.Add(editor);
                form.Show();
                editor.Initialize(2, 1);
                // A total of 6 grows the plan past its stored visits.
                Call(editor, "FreqEditor_OnHasTotal", editor, new ZendeTor.IntEventArgs(6));
                Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => editor.RunSave()));
                // The stored plan now has lines up to visit 6.
                Assert.Equal(6, server.Records("pcps").Single(p => (int)p["ID"] == 1)["Detail"].Max(l => (int)l["VisitNo"]));

                using (var calc = new NorroTra.Modules.CareCalc.PcpCareCalcView())
                {
                    // The calculator opens the saved plan without raising any dialog.
                    Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => calc.Initialize(0, 1, 2, 2)));
                    Assert.Equal(6, calc.Cpm.CarePlan.Visits);
                    // The price shown for the plan's added visits.
                    Assert.Equal("$57.75", calc.Cpm.ReportData.AdditionalExp);
                }
            }
        }
    }
}

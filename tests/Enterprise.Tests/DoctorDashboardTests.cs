/*
 * Exercises the dashboard visit list, overdue visits, therapy log, visit charges and
 * treatment-plan templates against an ApiServer.Server started on a free port. Most tests sign in
 * through ClinicalTests.SignIn, which sets Constants.TheUser, and then call the data-access or
 * business objects directly and check what they read back. The UI tests host a view on a Form or
 * run the whole main window through LedgerEditChargeTests.InMainWindow, and they call private
 * handlers by reflection in place of clicks. The "TheUser" collection keeps these tests from
 * running in parallel with others that replace the global user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using NorroTra;
using NorroTra.Modules.TreatmentPlan;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>The Doctor Dashboard's visit list and overdue visits, the therapy log's clock, times and sign-off,
    /// and treatment plan templates, over the API stand-in.</summary>
    [Collection("TheUser")]
    public class DoctorDashboardTests
    {
        [Fact]
        public void VisitHiddenFromTheDashboardIsListedAsHiddenAndShownAgainWhenUnhidden()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                var today = DateTime.Today;
                // Hide this Patient Visit on Garcia's row (case 1, seed visit 2), as StackView's row menu does.
                db.InsertVisitHidden(1, today);
                // With these arguments the list still returns the hidden visit, flagged, so Single
                // finds case 1 both before and after it is un-hidden.
                Assert.True(db.GetPatientVisitList(today, 0, true).Single(v => v.PatientCaseID == 1).Hidden);
                // Only one visit is hidden for the day, so Single both picks it and proves no
                // other visit was hidden.
                var hidden = db.GetHiddenVisitList(today).Single();
                Assert.Equal("Garcia", hidden.LastName);

                // Show Hidden, then the visit picked to un-hide.
                db.DeleteVisitHidden(hidden.PatientCaseID, hidden.VisitDate);
                // Un-hiding uses the case and date read back from the hidden list, so those keys
                // must match the ones stored when the visit was hidden.
                Assert.False(db.GetPatientVisitList(today, 0, true).Single(v => v.PatientCaseID == 1).Hidden);
                Assert.Empty(db.GetHiddenVisitList(today));
            }
        }

        /// <summary>
        /// Okafor walked in from the patient pop-up (Walk In, Check-in ticked, OK): the Doctor Dashboard
        /// lists his visit of the day with its case, and the Therapy Log, Checked In Only ticked, lists him.
        /// </summary>
        [Fact]
        public void PatientWalkedInWithCheckInFromThePopupIsOnTheDoctorsVisitListAndTheTherapyLogOfTheDay()
        {
            // The facility offsets are changed before the main window opens, so the location's
            // date and the walk-in's date agree.
            using (var server = OnTheMachinesClock(new ApiServer.Server().Start(0)))
            LedgerEditChargeTests.InMainWindow(server, user =>
            {
                user.MainPresenter.PfWalkIn(3, "", "");
                // Every open form's controls are searched, and Distinct drops a control reached
                // twice; Single fails if the walk-in dialog did not open.
                var walkin = Application.OpenForms.Cast<Form>().SelectMany(ViewParts.Descendants).OfType<NorroTra.Modules.Appointment.WalkinView>().Distinct().Single();
                ViewParts.Part<CheckBox>(walkin, "CheckInEditor").Checked = true;
                // OK books the walk-in with check-in ticked, which is what marks the dashboard row
                // as signed in later.
                ViewParts.Part<Button>(walkin, "OkButton").PerformClick();

                // The left toolbar's Doctor, then Therapy, as the main presenter opens them.
                var on = BindingFlags.Instance | BindingFlags.NonPublic;
                // LoadEhr is private, so it is called by reflection as the left toolbar's Doctor
                // button would call it.
                user.MainPresenter.GetType().GetMethod("LoadEhr", on).Invoke(user.MainPresenter, null);
                var visits = ViewParts.Part<UltraGrid>(user.MainPresenter.GetControls<NorroTra.Modules.DoctorHome.StackView>().Single(), "VisitGrid");
                Func<UltraGrid, int[]> patients = grid => grid.Rows.Cast<UltraGridRow>().Select(r => Convert.ToInt32(r.Cells["PatientID"].Value)).ToArray();
                // The visit grid may fill after LoadEhr returns, so events are pumped until
                // patient 3 is listed or the limit of 10 is reached; the assertion below then
                // fails clearly if the patient never appears.
                ViewParts.PumpUntil(() => patients(visits).Contains(3), 10);
                Assert.Contains(3, patients(visits));
                Assert.Equal("General care", visits.Rows.Cast<UltraGridRow>().Single(r => Convert.ToInt32(r.Cells["PatientID"].Value) == 3).Cells["Case"].Value);
                Assert.Equal(true, visits.Rows.Cast<UltraGridRow>().Single(r => Convert.ToInt32(r.Cells["PatientID"].Value) == 3).Cells["SignedIn"].Value);

                // Type.EmptyTypes selects the overload with no parameters; looking the method up
                // by name alone throws AmbiguousMatchException whenever there is more than one
                // overload.
                user.MainPresenter.GetType().GetMethod("LoadTherapyLog", on, null, Type.EmptyTypes, null).Invoke(user.MainPresenter, null);
                var log = user.MainPresenter.GetControls<NorroTra.Modules.Therapy.TherapyLogView>().Single();
                // The closing handler is called directly with a null sender and null arguments, so
                // it must not use either.
                log.TherapyLog_FormClosing(null, null);
                Assert.True(ViewParts.Part<UltraCheckEditor>(log, "CheckedInOnlyEditor").Checked);
                // With Checked In Only ticked, patient 3 is the only patient listed.
                Assert.Equal(new[] { 3 }, patients(ViewParts.Part<UltraGrid>(log, "ListGrid")));
            });
        }

        /// <summary>
        /// A walk-in is booked on the machine's date and the Therapy Log opens on the location's (UTC
        /// plus its UtcOffset): the locations keep the machine's clock, so that both are one day.
        /// </summary>
        private static ApiServer.Server OnTheMachinesClock(ApiServer.Server server)
        {
            // Each facility gets the machine's current UTC offset in hours. The int cast drops any
            // fraction, so an offset of 5.5 hours is stored as 5.
            foreach (var facility in server.Records("facilities"))
                facility["UtcOffset"] = (int)TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).TotalHours;
            // The same server is returned so the call can wrap the server's creation inside the
            // using.
            return server;
        }

        /// <summary>
        /// Show All with Signed-In Only lists Okafor, walked in with Check-in, and not Garcia, whose
        /// appointment of the day (seed visit 2) is not signed in.
        /// </summary>
        [Fact]
        public void ShowAllWithSignedInOnlyListsOnlyTheVisitsWhoseAppointmentIsSignedIn()
        {
            using (var server = new ApiServer.Server().Start(0))
            LedgerEditChargeTests.InMainWindow(server, user =>
            {
                user.MainPresenter.PfWalkIn(3, "", "");
                var walkin = Application.OpenForms.Cast<Form>().SelectMany(ViewParts.Descendants).OfType<NorroTra.Modules.Appointment.WalkinView>().Distinct().Single();
                ViewParts.Part<CheckBox>(walkin, "CheckInEditor").Checked = true;
                ViewParts.Part<Button>(walkin, "OkButton").PerformClick();

                user.MainPresenter.GetType().GetMethod("LoadEhr", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(user.MainPresenter, null);
                var stack = user.MainPresenter.GetControls<NorroTra.Modules.DoctorHome.StackView>().Single();
                var visits = ViewParts.Part<UltraGrid>(stack, "VisitGrid");
                Func<int[]> patients = () => visits.Rows.Cast<UltraGridRow>().Select(r => Convert.ToInt32(r.Cells["PatientID"].Value)).ToArray();
                // Waits until patient 1 is listed, so the later removal comes from the filter and
                // not from a grid that is still loading.
                ViewParts.PumpUntil(() => patients().Contains(1), 10);
                // Ticking Show All also ticks Signed-In Only, as the next assertion requires.
                ViewParts.Part<UltraCheckEditor>(stack, "VisitAllEditor").Checked = true;
                Assert.True(ViewParts.Part<UltraCheckEditor>(stack, "SignedInOnlyEditor").Checked);
                // The grid changes after the filter does, so events are pumped until patient 1
                // drops out; only then are both patients checked.
                ViewParts.PumpUntil(() => !patients().Contains(1), 10);
                Assert.Contains(3, patients());
                Assert.DoesNotContain(1, patients());
            });
        }

        [Fact]
        public void OverdueVisitExcludedLeavesTheOverdueListAndCountUntilItIsPutBack()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                ClinicalTests.SignIn(server);
                using (var bp = new ChargeBp(Constants.TheUser.ConnectionString))
                {
                    // The range ends yesterday, so today's visit cannot be overdue and only the
                    // earlier seed visit is.
                    DateTime from = new DateTime(2025, 1, 1), to = DateTime.Today.AddDays(-1);
                    // Nguyen's open visit of 3/10/2025 (seed visit 1) is overdue; Garcia's of today is not yet.
                    var overdue = bp.GetOverdueVisits(from, to).Single();
                    Assert.Equal(new DateTime(2025, 3, 10), overdue.VisitDate.Date);
                    // The outstanding charges are recalculated before the count is read, here and
                    // again after the exclusion.
                    bp.CalculateOutstandingCharges();
                    Assert.Equal(1, bp.GetOverdueVisitCalc().Value);

                    // Exclude Selected, as OverdueVisitsPresenter.Exclude posts the checked rows.
                    bp.ExcludeAppointments(new List<IdAndDate> { new IdAndDate(overdue.PatientID, overdue.VisitDate) });
                    // After the exclusion the recalculated count falls from 1 to 0 and the visit
                    // leaves the overdue list.
                    bp.CalculateOutstandingCharges();
                    Assert.Empty(bp.GetOverdueVisits(from, to));
                    Assert.Equal(0, bp.GetOverdueVisitCalc().Value);
                    // The excluded visit is still stored and is listed among the excluded visits
                    // with Excluded set.
                    Assert.True(bp.GetExcludedPatientVisits(from, to).Single().Excluded);

                    // Putting the visit back uses the same patient and visit date; the overdue
                    // list shows it again without a recalculation.
                    bp.UnexcludeAppointments(new List<IdAndDate> { new IdAndDate(overdue.PatientID, overdue.VisitDate) });
                    Assert.Single(bp.GetOverdueVisits(from, to));
                    Assert.Empty(bp.GetExcludedPatientVisits(from, to));
                }
            }
        }

        [Fact]
        public void TherapyLogClockRunsPausesAndStopsAndAdjustedTimesMakeItsTotal()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                var today = DateTime.Today;
                // Add Patient on the Therapy Log, then the row's Start, Start again (pause), Stop.
                int id = db.InsertTherapyLog(1, today, 2);
                // The row is read again on each call, so every assertion sees the server's current
                // state.
                Func<TherapyLogList> row = () => db.GetTherapyLogList(today, false).Single(l => l.TherapyLogID == id);
                db.StartTherapyLog(id);
                // Starting sets a UTC start and leaves EndTime as an empty string, not null.
                Assert.NotNull(row().LastStartTimeUtc);
                Assert.Equal("", row().EndTime);
                db.PauseTherapyLog(id);
                Assert.True(row().Paused);
                // Stopping a paused log clears Paused and sets an end time.
                db.StopTherapyLog(id);
                Assert.False(row().Paused);
                Assert.NotEqual("", row().EndTime);
                // Start on a stopped row resumes it: the end is cleared and a second run of time begins.
                db.ResumeTherapyLog(id);
                // Resuming a stopped log clears its end and starts a second run, which is why two
                // runs are read back below.
                Assert.Equal("", row().EndTime);
                db.StopTherapyLog(id);

                // Adjust Time: the two runs saved as edited (TherapyLogTimeView.Save), 10 and 5 minutes.
                var start = today.AddHours(9);
                using (var bp = new TherapyLogBp(db.DbConnStr))
                {
                    var runs = bp.GetTherapyLogTime(id);
                    Assert.Equal(2, runs.Count);
                    // Both runs are rewritten with fixed times from 9:00 today: 9:00 to 9:10 and
                    // 9:20 to 9:25.
                    bp.UpdateTherapyLogTimes(id, new List<IdAndDateRange>
                    {
                        new IdAndDateRange(runs[0].ID, start, start.AddMinutes(10)),
                        new IdAndDateRange(runs[1].ID, start.AddMinutes(20), start.AddMinutes(25))
                    });
                }
                // TotalTime is in seconds and counts the runs only: 10 + 5 minutes gives 900, and
                // the 10-minute gap between the runs is not counted.
                Assert.Equal(15 * 60, row().TotalTime);
                // StartTime is the first run's start formatted as h:mm tt, such as "9:00 AM" in
                // the current culture.
                Assert.Equal(start.ToString("h:mm tt"), row().StartTime);

                // Reset clears the clock.
                db.ResetTherapyLog(id);
                // Reset sets the total back to 0 and clears the last start.
                Assert.Equal(0, row().TotalTime);
                Assert.Null(row().LastStartTimeUtc);
            }
        }

        [Fact]
        public void TherapyLogHiddenLeavesTheListUntilAddPatientTakesItsHiddenEntryAway()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                var today = DateTime.Today;
                // The returned ID names this log in the checks below.
                int id = db.InsertTherapyLog(1, today, 2);
                // Hide on the row, "Just the Therapy Log record" (TherapyLogView.HandleListToolClick).
                Assert.True(db.InsertTherapyLogHidden(today, 1, 2, id) > 0);
                // Hiding with the log's ID removes it from the day's list, and GetTherapyLogID for
                // the case then returns 0 as if no log existed.
                Assert.DoesNotContain(db.GetTherapyLogList(today, false), l => l.TherapyLogID == id);
                Assert.Equal(0, db.GetTherapyLogID(1, today));

                // Add Patient with the same patient removes the case's hidden entries first.
                foreach (var hidden in db.GetTherapyLogHidden(1)) db.DeleteTherapyLogHidden(hidden.ID);
                // Once every hidden entry of case 1 is deleted, the same log is found again under
                // its original ID, and no new log is made.
                Assert.Equal(id, db.GetTherapyLogID(1, today));
                Assert.Contains(db.GetTherapyLogList(today, false), l => l.TherapyLogID == id);
            }
        }

        [Fact]
        public void TherapyLogNotesAndSignOffAreKeptAndUnsignReopensIt()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                var today = DateTime.Today;
                int id = db.InsertTherapyLog(1, today, 2);
                // The notes are saved before the sign-off and must still be there after it.
                db.UpdateTherapyLogNotes(id, "Tolerated well");
                // Initials and Return on the log (TherapyLogDataPresenter.SignTherapyLog).
                db.SignTherapyLog(id, "AL", 2);
                var log = db.GetTherapyLogList(today, false).Single(l => l.TherapyLogID == id);
                Assert.True(log.Signed);
                Assert.Equal("AL", log.SignText);
                Assert.Equal("Tolerated well", log.Notes);

                // Unsigning clears both the Signed flag and the initials, to an empty string
                // rather than null.
                db.UnsignTherapyLog(id, 2);
                log = db.GetTherapyLogList(today, false).Single(l => l.TherapyLogID == id);
                Assert.False(log.Signed);
                Assert.Equal("", log.SignText);
            }
        }

        [Fact]
        public void ChargesBilledFromTheTherapyLogJoinTheVisitsChargeGroup()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                var today = DateTime.Today;
                // Sign-off bills the performed therapies into today's charge group of Garcia's case (seed group 1).
                int id = db.InsertVisitCharge(1, today, new VisitCharge("97110") { Units = 1 });
                Assert.True(id > 0);
                // The charge is added with 1 unit and then changed to 2, so the read-back shows
                // the update and not the insert.
                db.UpdateVisitChargeUnits(id, 2);
                using (var bp = new VisitBp(db.DbConnStr))
                {
                    // Charge group 1 is read through VisitBp to show the charge joined the visit's
                    // group.
                    var added = bp.GetChargeList(1).Single(c => c.ID == id);
                    Assert.Equal("97110", added.CptCode);
                    Assert.Equal(2, added.Units);
                    // Deleting by ID removes the charge from the group.
                    db.DeleteCharge(id);
                    Assert.DoesNotContain(bp.GetChargeList(1), c => c.ID == id);
                }
            }
        }

        /// <summary>
        /// Treatment Plan Setup's Templates tab: a new template described and saved with its toolbar is
        /// listed, entered today; opened again from the list, renamed and saved, it is the same template
        /// renamed, entered when it was made.
        /// </summary>
        [Fact]
        public void TreatmentPlanTemplateSavedIsListedAndSavedAgainInPlace()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var form = new Form())
            {
                ClinicalTests.SignIn(server);
                var on = BindingFlags.Instance | BindingFlags.NonPublic;
                var setup = new TpTemplateSetupView { Dock = DockStyle.Fill };
                form.Controls.Add(setup);
                form.Show();
                setup.Initialize();
                var editor = ViewParts.Part<TpTemplateView>(setup, "Editor");
                var grid = ViewParts.Part<UltraGrid>(setup, "TemplateGrid");
                // Saving calls the editor's private toolbar handler with a null sender and null
                // arguments.
                Action save = () => typeof(TpTemplateView).GetMethod("Tbm_ToolClick", on).Invoke(editor, new object[] { null, null });

                ViewParts.Part<UltraTextEditor>(editor, "DescriptionEditor").Text = "Acute low back";
                save();
                // Single requires the first save to leave exactly one template in the grid.
                var row = grid.Rows.Cast<UltraGridRow>().Single();
                Assert.Equal("Acute low back", row.Cells["Description"].Value);
                int id = Convert.ToInt32(row.Cells["ID"].Value);
                // EntryDate is read from the store on each call, so the second check sees the
                // template after the rename.
                Func<DateTime> entered = () => { using (var bp = new TpBp(Constants.TheUser.ConnectionString)) return bp.GetTpTemplate(id).EntryDate; };
                Assert.Equal(DateTime.Today, entered().Date);

                // The double-click handler loads the row's template into the editor, so the next
                // save is made on that template.
                typeof(TpTemplateSetupView).GetMethod("TemplateGrid_DoubleClickRow", on).Invoke(setup, new object[] { grid, new DoubleClickRowEventArgs(row, RowArea.Cells) });
                ViewParts.Part<UltraTextEditor>(editor, "DescriptionEditor").Text = "Acute low back, 4 weeks";
                save();
                row = grid.Rows.Cast<UltraGridRow>().Single();
                // The grid still holds one row with the same ID, so the rename updated the
                // template in place.
                Assert.Equal((id, "Acute low back, 4 weeks"), (Convert.ToInt32(row.Cells["ID"].Value), (string)row.Cells["Description"].Value));
                // The entry date still falls on today after the rename.
                Assert.Equal(DateTime.Today, entered().Date);
            }
        }
        [Fact]
        public void GoalValueEditedOnAFindingLoadedWithItsGoalIsSavedToThatGoal()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var bp = new TpBp(ClinicalTests.SignIn(server).DbConnStr))
            using (var form = new Form())
            {
                // Goals from the patient menu: case 1's VAS finding already has its goal, 6/10 down to 3.
                ((CalroRio.Model.UserInfo)Constants.TheUser).MessagingCenter = new MessagingCenter(null);
                // The goal is stored before the view loads, so LoadData gets it from
                // GetPatientCaseGoals as a child row of the VAS finding with SourceID 1.
                int id = bp.InsertPatientCaseGoal(new PatientCaseGoal(1, "VAS", 1, "Reduce low back pain") { PatientCaseID = 1, CurrentValue = "6", GoalValue = "3" });
                var view = new GoalImportView { PatientCaseID = 1, IsStandAlone = true, Dock = DockStyle.Fill };
                form.Controls.Add(view);
                form.Show();
                // Loading and editing both run inside ClosingDialogs, which must report no dialog.
                Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() =>
                {
                    view.LoadData(new List<FindingGoal> { new FindingGoal { GoalType = "VAS", SourceID = 1, Ident = "VAS-1", Description = "low back pain", CurrentValue = "6" } }, bp.GetPatientCaseGoals(1), new List<TpText>());
                    // Only the child row's GoalValue cell is edited, and no save is clicked; the
                    // store must still hold the new value.
                    ViewParts.Part<UltraGrid>(view, "FindingsGrid").Rows[0].ChildBands[0].Rows[0].Cells["GoalValue"].Value = "2";
                }));
                // The goal is looked up by the ID returned when it was inserted, so the edit
                // changed that goal and did not add another.
                Assert.Equal("2", bp.GetPatientCaseGoals(1).Single(g => g.ID == id).GoalValue);
            }
        }

        [Fact]
        public void SpecialTractionDeviceDeselectedIsReportedWithoutIt()
        {
            using (var form = new Form())
            {
                var view = new TpSpecialTractionView { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                // The view is given its devices as JSON: one device with one setting.
                view.Initialize(new List<NameAndSettings> { new NameAndSettings("DTS Lumbar", new List<CodeAndValue> { new CodeAndValue("4th lumbar disc", "60") }) }.ToJson());
                form.Show();
                var reported = new List<string>();
                // Every value the view reports is collected, so the check can tell how many
                // reports there were.
                view.OnValueChanged += (s, e) => reported.Add(e.Value);
                var row = ViewParts.Part<UltraGrid>(view, "DataGrid").Rows.Cast<UltraGridRow>().Single(r => (string)r.Cells["Name"].Value == "DTS Lumbar");
                // The Name cell's button handler is called by reflection with a null sender, as a
                // click on that cell's button would call it.
                typeof(TpSpecialTractionView).GetMethod("DataGrid_ClickCellButton", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { null, new CellEventArgs(row.Cells["Name"]) });
                // Exactly one report is made, and it is empty: with the only device deselected, no
                // device is reported.
                Assert.Equal(new[] { "" }, reported);
            }
        }

        [Fact]
        public void CarePlanTemplateMadeFromATreatmentPlanTemplateHasItsTherapiesEachVisitAndItemsAddedSpreadOverVisits()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                ClinicalTests.SignIn(server);
                using (var bp = new TpBp(Constants.TheUser.ConnectionString))
                {
                    // The Care Plan tab of a template not yet linked to one (TpTemplateView.LoadPcpTemplate).
                    var tp = new TpTemplate { Description = "Acute low back", Data = new TpTemplateData { Visits = 3, Modalities = new List<ModalityTemplate> { new ModalityTemplate { Name = "Exercise", CptCode = "97110" } } } };
                    // A template with no care plan of its own gets one built from it, with its
                    // description and one detail per visit (1, 2, 3), each carrying the modality's
                    // CPT code.
                    var pcp = bp.GetPcpTemplateFromTpTemplate(tp);
                    Assert.Equal("Acute low back", pcp.Description);
                    Assert.Equal(new[] { 1, 2, 3 }, pcp.Detail.Select(v => v.VisitNo));
                    Assert.All(pcp.Detail, v => Assert.Equal("97110", v.CPTCode));

                    // An adjustment of 5 units from visit 2, 2 units a visit (PcpTemplateView.DistributeDetail), then an exam on visit 1.
                    var visits = bp.AddItemToPcpTemplate(pcp.Detail, 1, "98940", 5, 2, 2);
                    // Five units at two a visit are split as 2, 2 and 1 over three visits in visit
                    // order; the last visit takes the remainder.
                    Assert.Equal(new[] { 2, 2, 1 }, visits.Where(v => v.CPTCode == "98940").OrderBy(v => v.VisitNo).Select(v => v.Units));
                    visits = bp.AddExamToPcpTemplate(visits, 3, "99203", 1);
                    var exam = visits.Single(v => v.CPTCode == "99203");
                    Assert.Equal(1, exam.VisitNo);
                    // The exam is put on visit 1 with ordinal 2, after the item that visit already
                    // holds.
                    Assert.Equal(2, exam.Ordinal);

                    pcp.Detail = visits;
                    // The insert-or-update returns the saved template; read back by its ID, it
                    // must hold every detail row, the exam and the added items included.
                    var saved = bp.InsertUpdatePcpTemplate(pcp);
                    Assert.Equal(visits.Count, bp.GetPcpTemplate(saved.ID).Detail.Count);
                }
            }
        }

        [Fact]
        public void CarePlanTabOfANewTreatmentPlanTemplateHasItsVisitsAndPutsAnAdjustmentOnEach()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                ClinicalTests.SignIn(server);
                using (var bp = new TpBp(Constants.TheUser.ConnectionString))
                using (var form = new System.Windows.Forms.Form())
                {
                    // Treatment Plan Setup -> a new template of 8 visits with no therapies -> its Care Plan tab (TpTemplateView.LoadPcpTemplate).
                    var view = new NorroTra.Modules.TpPcp.PcpTemplateView { Dock = System.Windows.Forms.DockStyle.Fill };
                    form.Controls.Add(view);
                    view.Initialize(bp.GetPcpTemplateFromTpTemplate(new TpTemplate { Description = "Eight visits", Data = new TpTemplateData { Visits = 8 } }));
                    form.Show();
                    // The eight visits of the treatment-plan template carry over to the care plan
                    // even though it has no therapies.
                    Assert.Equal(8, view.GetTemplate().Visits);

                    // Services -> 98940 (the item's button): one unit on each of the 8 visits.
                    typeof(NorroTra.Modules.TpPcp.PcpTemplateView).GetMethod("AddService", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(view, new object[] { 1, "98940" });
                    // The private AddService was called as the service's button would call it; its
                    // 98940 rows are picked out by code.
                    var adjustments = view.GetTemplate().Detail.Where(v => v.CPTCode == "98940").ToList();
                    // Range(1, 8) is visits 1 through 8 in order, one unit each.
                    Assert.Equal(Enumerable.Range(1, 8), adjustments.Select(v => v.VisitNo));
                    Assert.All(adjustments, v => Assert.Equal(1, v.Units));
                }
            }
        }

        [Fact]
        public void CarePlanTemplatesUnitSummaryHidesItsIdsAndSetsAServicesTotalThroughItsEditButton()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                ClinicalTests.SignIn(server);
                using (var bp = new TpBp(Constants.TheUser.ConnectionString))
                using (var form = new Form())
                {
                    // A template of 4 visits, 98940 on each; its Unit Summary binds before its layout handler is attached.
                    var view = new NorroTra.Modules.TpPcp.PcpTemplateView { Dock = DockStyle.Fill };
                    form.Controls.Add(view);
                    view.Initialize(bp.GetPcpTemplateFromTpTemplate(new TpTemplate { Description = "Four visits", Data = new TpTemplateData { Visits = 4 } }));
                    form.Show();
                    var on = BindingFlags.Instance | BindingFlags.NonPublic;
                    typeof(NorroTra.Modules.TpPcp.PcpTemplateView).GetMethod("AddService", on).Invoke(view, new object[] { 1, "98940" });
                    var grid = ViewParts.Part<UltraGrid>(view, "SummaryGrid");
                    // The band's columns are read only once the grid's handle exists, since events
                    // are pumped until it does.
                    ViewParts.PumpUntil(() => grid.IsHandleCreated);
                    var band = grid.DisplayLayout.Bands[0];
                    Assert.True(band.Columns["ItemID"].Hidden && band.Columns["CptCode"].Hidden);
                    Assert.Equal(Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton, band.Columns["Total"].Style);

                    // Total's edit button: 2 units, from visit 3.
                    var answers = new Queue<string>(new[] { "2", "3" });
                    // Two number pads are answered in turn: 2 for the units, then 3 for the
                    // starting visit. A pad's form that is seen again is not answered, so no
                    // answer is taken from the queue twice.
                    var answered = new HashSet<Form>();
                    LedgerEditChargeTests.ClosingDialogs(
                        () => typeof(NorroTra.Modules.TpPcp.PcpTemplateView).GetMethod("SummaryGrid_ClickCellButton", on).Invoke(view, new object[] { grid, new CellEventArgs(grid.Rows[0].Cells["Total"]) }),
                        f =>
                        {
                            // A form already answered is passed over, so the queue is not emptied
                            // by a second sight of the same pad.
                            if (!answered.Add(f)) return true;
                            var pad = ViewParts.Descendants(f).OfType<NorroTra.Modules.Common.NumPadView>().Single();
                            // Each pad gets its answer and is marked saved before its form is
                            // closed.
                            pad.Value = answers.Dequeue();
                            pad.Saved = true;
                            f.Close();
                            return true;
                        });
                    // Total shows 2, the number of units asked for.
                    Assert.Equal(2, Convert.ToInt32(grid.Rows[0].Cells["Total"].Value));
                    var saved = bp.GetPcpTemplate(bp.InsertUpdatePcpTemplate(view.GetTemplate()).ID);
                    // Two units from visit 3 on four visits: visits 3 and 4 get one each and
                    // visits 1 and 2 get none, so the units read 0, 0, 1, 1 by visit number after
                    // the save and read-back.
                    Assert.Equal(new[] { 0, 0, 1, 1 }, saved.Detail.Where(v => v.CPTCode == "98940").OrderBy(v => v.VisitNo).Select(v => v.Units));
                }
            }
        }
    }
}

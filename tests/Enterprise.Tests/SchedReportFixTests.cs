/*
 * Scenario tests across the scheduler, grid printing, monthly stats, payment reasons, appointment
 * cases, the portal and User Manager. Each test starts an in-process ApiServer and signs in. The
 * memo test builds the full main window through OpenMain, and two tests run inside
 * LedgerEditChargeTests.InMainWindow. Private handlers are called by reflection, and dialogs are
 * answered through ClosingDialogs callbacks such as PressSelect. Results are checked three ways:
 * in the visible grids, in the server's stored records, and by reading back through the data-layer
 * classes.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CalroRio;
using CydeVo;
using Infragistics.Win.UltraWinGrid;
using NorroTra;
using NorroTra.Modules.Scheduler;
using NorroTra.Modules.Setup;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class SchedReportFixTests
    {
        /// <summary>
        /// Completes a login through a fresh app start, failing the test if CompleteLogin returns
        /// false. It returns the user through the out parameter. The static IdleTimer field is
        /// given a new Timer only when it is still null. It then builds and shows a MainView; the
        /// caller owns it and disposes it.
        /// </summary>
        private static MainView OpenMain(ApiServer.Server server, out ZendeTor.IUserInfo user)
        {
            var app = TestLogin.NewAppStart(server);
            app.GetUserName();
            Assert.True(app.CompleteLogin());
            user = app.TheUser;
            var idle = typeof(MainView).Assembly.GetType("CalroRio.Program").GetField("IdleTimer");
            if (idle.GetValue(null) == null) idle.SetValue(null, new Timer());
            Constants.UpdateMsg = "";
            var main = new MainView(app, new ResilientHttpClient(new System.Net.Http.HttpClient(), NLog.LogManager.GetCurrentClassLogger()));
            main.Show();
            return main;
        }

        [Fact]
        public void MemoEditedInTheDaysListIsSavedToThePatient()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                using (var main = OpenMain(server, out var user))
                {
                    user.MainPresenter.LoadScheduler(DateTime.Today);
                    var view = user.MainPresenter.GetControls<SchedulerView>().Single();
                    var list = ViewParts.Part<ApptListView>(view, "TodayView");
                    var grid = ViewParts.Part<UltraGrid>(list, "ApptGrid");
                    // Exactly one appointment row must belong to patient 1.
                    var row = grid.Rows.Cast<UltraGridRow>().Single(r => (int)r.Cells["PatientID"].Value == 1);
                    Assert.Equal("Bring the new insurance card", row.Cells["Memo"].Value);

                    // A double-click on Garcia's memo cell opens the memo editor; a new memo typed and saved.
                    list.GetType().GetMethod("ApptGrid_DoubleClickCell", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(list, new object[] { grid, new DoubleClickCellEventArgs(row.Cells["Memo"]) });
                    // The memo editor opens as the content of the main window's PeekPopup, which
                    // is cast to ValuePrompt.
                    var prompt = (NorroTra.Modules.Common.ValuePrompt)ViewParts.Part<Infragistics.Win.Misc.UltraPeekPopup>(main, "PeekPopup").Content;
                    prompt.Value = "Copay due at visit";
                    ((Button)prompt.Controls.Find("SaveButton", true).Single()).PerformClick();

                    // The new memo is checked three ways: in the grid cell, in the server's
                    // patients record, and in a fresh appointment list read through ApptBp.
                    Assert.Equal("Copay due at visit", row.Cells["Memo"].Value);
                    Assert.Equal("Copay due at visit", (string)server.Records("patients").Single(p => (int)p["ID"] == 1)["Memo"]);
                    Assert.Equal("Copay due at visit", new ApptBp(user.ConnectionString).GetApptListByDate(DateTime.Today, true, false).Single(a => a.PatientID == 1).Memo);
                    main.Close();
                }
            }
        }

        /// <summary>Takes the printed pages (drawn on a bitmap each) in place of the printer's spool.</summary>
        private sealed class PrintedPages : System.Drawing.Printing.PrintController
        {
            /// <summary>
            /// Counts the pages started; the test reads it after the print.
            /// </summary>
            public int Pages;
            public override System.Drawing.Graphics OnStartPage(System.Drawing.Printing.PrintDocument document, System.Drawing.Printing.PrintPageEventArgs e)
            {
                Pages++;
                // Each page is drawn on its own new bitmap, so nothing reaches a real spool.
                return System.Drawing.Graphics.FromImage(new System.Drawing.Bitmap(850, 1100));
            }
        }

        /// <summary>
        /// Returns early and passes when the machine has no valid default printer.
        /// </summary>
        [Fact]
        public void GridReportPrintedFromItsPreviewGoesToThePrinter()
        {
            // The clinic's printer (the CUPS PDF printer here); with none installed the preview says so instead.
            if (!new System.Drawing.Printing.PrinterSettings().IsValid) return;
            using (var form = new Form())
            {
                var grid = new UltraGrid { Dock = DockStyle.Fill };
                form.Controls.Add(grid);
                var table = new System.Data.DataTable();
                table.Columns.Add("CPTCode");
                table.Columns.Add("Count", typeof(int));
                table.Rows.Add("98940", 3);
                table.Rows.Add("97140", 2);
                grid.DataSource = table;
                form.Show();
                // CPT Analysis's Print: the grid's preview, then its Print button.
                var preview = Ultra.PrintGrid(grid, "CPT Analysis", "", "CPT Analysis", "", "Created today", "2 records", "Page [Page #]", true);
                preview.Show();
                // Processes pending window messages after Show, before the print controller is
                // swapped.
                Application.DoEvents();
                var pages = new PrintedPages();
                // The controller has to be replaced before the toolbar's print button runs;
                // otherwise the pages would go to the printer.
                preview.Document.PrintController = pages;
                var bar = ViewParts.Descendants(preview).OfType<ToolBar>().Single();
                // OnButtonClick is protected, so the toolbar's first button is clicked by
                // reflection; the two data rows are expected to print on a single page.
                typeof(ToolBar).GetMethod("OnButtonClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(bar, new object[] { new ToolBarButtonClickEventArgs(bar.Buttons[0]) });
                preview.Close();
                Assert.Equal(1, pages.Pages);
            }
        }

        [Fact]
        public void MonthlyStatsCarryTheReceivablesAtEachMonthsEnd()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                // What the Monthly Stats tab runs for the selected location and range (MonthPresenter.Run).
                var run = new NorroTra.Modules.Stats.RunMonthStats(new System.Collections.Generic.List<int> { user.LocationID }, new DateTime(2025, 2, 1), new DateTime(2025, 3, 31));
                run.Run();
                var months = run.Calculations;
                // Nguyen's $45.00 visit of 2/17/2025 is owed at February's end; $25.00 paid and $5.00 adjusted on 3/3 leave $15.00.
                Assert.Equal(new[] { 45m, 15m }, months.OrderBy(m => m.Month).Select(m => m.Stats.AR));
            }
        }

        [Fact]
        public void PaymentReasonAddedUnderItsTypeIsListedAgain()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var location = TestLogin.LogIn(server).Location;
                int type = location.GetPmtReasonTypeID("Patient Write-Off");
                // The description is passed with spaces around it; it must read back trimmed as
                // "Hardship".
                int id = location.InsertPmtReason(" Hardship ", type);
                // Reasons are reloaded, so the lookup below sees the insert.
                location.LoadPmtReasons();
                var added = location.GetPmtReasons(PmtType.WriteOff, PmtSource.Patient).Single(r => r.ID == id);
                Assert.Equal("Hardship", added.Description);
                // The lower-case "hardship" must still match the stored reason under the same
                // type.
                Assert.NotNull(location.CheckPmtReason("hardship", type));
            }
        }

        /// <summary>A payment reason updated with only its reason type changed is listed under the new type once read again.</summary>
        [Fact]
        public void PaymentReasonGivenAnotherTypeIsListedUnderIt()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var location = TestLogin.LogIn(server).Location;
                int id = location.InsertPmtReason("Hardship", location.GetPmtReasonTypeID("Patient Write-Off"));
                int type = location.GetPmtReasonTypeID("Patient Adj.");
                // Only the reason type differs from the inserted reason; the description stays the
                // same.
                location.UpdatePmtReason(new CydeVo.Model.PmtReason(id, "Hardship", type));
                location.LoadPmtReasons();
                // After the reload, the reason must sit under "Patient Adj." rather than its old
                // type.
                Assert.Equal(type, location.GetPmtReasons().Single(r => r.ID == id).PmtReasonTypeID);
            }
        }

        /// <summary>
        /// Edit Appointment for Garcia's appointment today, moved from her case (1), whose unfinished
        /// visit holds two diagnoses, to a second case: the save carries to case 1 what it lacks.
        /// </summary>
        [Fact]
        public void VisitDiagnosesCarriedToTheCaseAddWhatTheCaseLacks()
        {
            using (var server = new ApiServer.Server().Start(0))
            LedgerEditChargeTests.InMainWindow(server, user =>
            {
                // The visit's diagnoses as the visit enters them; case 1 holds M54.6 already.
                var bp = new DiagBp(user.ConnectionString);
                // The second argument of each InsertVisitDiag call is the Rank that the assertion
                // below expects to reach case 1.
                bp.InsertVisitDiag(2, 1, DateTime.Today, "M54.2", "Cervicalgia", "", "", 0);
                bp.InsertVisitDiag(2, 2, DateTime.Today, "M54.6", "Pain in thoracic spine", "", "", 0);
                // Adds a second case, "Neck", for patient 1, so the appointment has a case to move
                // to.
                new PatientBp(user.ConnectionString).InsertPatientCase(new CydeVo.Model.PatientCase { PatientID = 1, CaseTypeID = 1, PatientFinCatID = 1, Description = "Neck", Active = true });

                user.MainPresenter.LoadApptForm(2);
                var view = user.MainPresenter.GetControls<NorroTra.Modules.Appointment.AppointmentView>().Single(v => !v.IsDisposed && v.Visible);
                Application.DoEvents();
                // The case options are checkboxes found by their text; ticking Neck and clearing
                // General care moves the appointment off case 1.
                var boxes = ViewParts.Descendants(ViewParts.Part<Control>(view, "CaseOptionSet")).OfType<Infragistics.Win.UltraWinEditors.UltraCheckEditor>().ToList();
                boxes.Single(b => b.Text == "Neck").Checked = true;
                boxes.Single(b => b.Text == "General care").Checked = false;
                LedgerEditChargeTests.ClosingDialogs(() => ((Button)view.Controls.Find("SaveButton", true).Single()).PerformClick());

                // The exact ordered sequence also means M54.6, which case 1 already held, must not
                // appear twice.
                Assert.Equal(new[] { ("M54.2", 1), ("M54.6", 2) }, server.Records("patientcasediags").Where(d => (int)d["PatientCaseID"] == 1)
                    .OrderBy(d => (string)d["Code"]).Select(d => ((string)d["Code"], (int)d["Rank"])));
            });
        }

        /// <summary>Send Reactivation Link for Garcia (the scheduler's and portal view's menu), her one case with complaints picked by itself.</summary>
        [Fact]
        public void ReactivationLinkIsKeptAsTheCasesPortalRecord()
        {
            using (var server = new ApiServer.Server().Start(0))
            LedgerEditChargeTests.InMainWindow(server, user =>
            {
                // ClosingDialogs returns the dialog messages it saw; exactly one must contain
                // "sent successfully".
                var seen = LedgerEditChargeTests.ClosingDialogs(() => user.MainPresenter.SendReactivationLink(1));
                Assert.Contains("sent successfully", Assert.Single(seen));
                // Case 1's Portal value must be 1 after the link is sent.
                Assert.Equal(1, new PatientBp(user.ConnectionString).GetCaseList(1, true).Single(c => c.ID == 1).Portal);
                // Exactly one portals record must exist, flagged as a reactivation for patient 1.
                var portal = server.Records("portals").Single();
                Assert.True((bool)portal["Reactivation"]);
                Assert.Equal(1, (int)portal["PatientID"]);
            });
        }

        /// <summary>
        /// System Setup → User Manager → Add User, twice, as sysadmin: each new user is listed under
        /// its own user name and names (the second one's names typed into the reused editor do not
        /// land on the first), and again when User Manager is opened anew.
        /// </summary>
        [Fact]
        public void UsersAddedInUserManagerAreListedWithTheirOwnUsernames()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                ClinicalTests.SignIn(server, "sysadmin", "Admin#2024");
                // The expected users, in the order both grids must list them.
                var listed = new[] { ("kmorgan", "Kim", "Morgan"), ("tnguyen", "Tam", "Nguyen") };
                using (var form = new Form())
                {
                    var manager = new UserManagerView { Dock = DockStyle.Fill };
                    form.Controls.Add(manager);
                    manager.Initialize("um", form);
                    form.Show();
                    foreach (var (username, first, last) in listed)
                    {
                        manager.GetType().GetMethod("HandleToolClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(manager, new object[] { "add" });
                        // Single() requires exactly one UserView open at a time; the same editor
                        // is reused for the second user.
                        var view = ViewParts.Descendants(manager).OfType<UserView>().Single();
                        // Each name typed, then focus moves on (the editors save an open user's names on Leave).
                        foreach (var (editor, text) in new[] { ("UsernameEditor", username), ("FirstNameEditor", first), ("LastNameEditor", last), ("EmailEditor", username + "@riverside.example") })
                        {
                            var box = ViewParts.Part<Control>(view, editor);
                            box.Text = text;
                            // OnLeave is protected and is raised by reflection, because the
                            // editors save the names when focus leaves them.
                            typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { EventArgs.Empty });
                        }
                        var seen = LedgerEditChargeTests.ClosingDialogs(() => ViewParts.Part<Button>(view, "CreateButton").PerformClick(),
                            dialog => dialog.Text == "New User" && ViewParts.PressYes(dialog));
                        // The text before the first ':' of every message seen must be "New User",
                        // and there must be exactly one.
                        Assert.Equal(new[] { "New User" }, seen.Select(d => d.Split(':')[0]));
                        // "return" goes back to the list before the next user is added.
                        manager.GetType().GetMethod("HandleToolClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(manager, new object[] { "return" });
                    }
                    AssertListed(manager);
                }
                using (var reopened = new UserManagerView())
                {
                    // A fresh view with no host form must show the same users after reading them
                    // again.
                    reopened.Initialize("um", null);
                    AssertListed(reopened);
                }

                void AssertListed(UserManagerView manager)
                {
                    var rows = ViewParts.Part<UltraGrid>(manager, "ListGrid").Rows.Cast<UltraGridRow>();
                    // Rows are filtered by email prefix, so the seeded users are ignored; both the
                    // order and each user's own names must match.
                    Assert.Equal(listed, rows.Where(r => ((string)r.Cells["Email"].Value).StartsWith("kmorgan@") || ((string)r.Cells["Email"].Value).StartsWith("tnguyen@"))
                        .Select(r => ((string)r.Cells["Username"].Value, (string)r.Cells["FirstName"].Value, (string)r.Cells["LastName"].Value)));
                }
            }
        }

        /// <summary>
        /// User Manager: a user opened by the popup menu's Edit while another user's row is active, then Add Location with
        /// Riverside North picked, gets that location; the active row's user does not.
        /// </summary>
        [Fact]
        public void LocationAddedInUserManagerGoesToTheUserBeingEdited()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                ClinicalTests.SignIn(server, "sysadmin", "Admin#2024");
                using (var form = new Form())
                {
                    var manager = new UserManagerView { Dock = DockStyle.Fill };
                    form.Controls.Add(manager);
                    manager.Initialize("um", form);
                    form.Show();
                    // Another user's row is made active first, so the test shows the location goes
                    // to the user opened by Edit rather than to the active row's user.
                    ViewParts.Part<UltraGrid>(manager, "ListGrid").Rows.Cast<UltraGridRow>().Single(r => (string)r.Cells["Username"].Value == "frontdesk").Activate();
                    manager.GetType().GetMethod("Edit", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(manager, new object[] { 3 });
                    LedgerEditChargeTests.ClosingDialogs(() => manager.GetType().GetMethod("HandleToolClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(manager, new object[] { "loc" }),
                        dialog => dialog.Text == "Select Location" && PressSelect(dialog));
                }
                // User 3, the one opened by Edit, must gain facility 2, while the active row's
                // user (user 2) must not.
                Assert.Contains(server.Records("useraccess"), a => (int)a["UserID"] == 3 && (int)a["FacilityID"] == 2);
                Assert.DoesNotContain(server.Records("useraccess"), a => (int)a["UserID"] == 2 && (int)a["FacilityID"] == 2);
            }
        }

        /// <summary>
        /// Dialog callback for Select Location: returns false and leaves the dialog open while
        /// Select is disabled, and presses it otherwise. Single() fails the test unless exactly one
        /// button reads "Select".
        /// </summary>
        internal static bool PressSelect(Form dialog)
        {
            var select = ViewParts.Descendants(dialog).OfType<Button>().Single(b => b.Text == "Select");
            if (!select.Enabled) return false;
            select.PerformClick();
            return true;
        }
    }
}

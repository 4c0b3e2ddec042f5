/*
 * Logs in as the NORTH location's desk user and drives the features its facility settings turn on,
 * each test against its own local ApiServer.Server. Most tests call the business classes with the
 * user's connection string. Some build the real views and presenters, then read the server's
 * stored records or a view's grid to check what was kept. The stats test depends on a compile that
 * finishes after the queue call returns, so it polls the server before building its view. The card
 * test runs on a private copy of the seed data and deletes that copy afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CalroRio;
using CydeVo;
using CydeVo.Model;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using NorroTra;
using NorroTra.Modules.Stats;
using ZendeTor;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>The screens the NORTH location's settings turn on, as northdesk uses them.</summary>
    [Collection("TheUser")]
    public class SettingFeatureTests
    {
        /// <summary>
        /// Logs northdesk in the way the app's start path does: the user name first, then
        /// CompleteLogin. Its success is asserted before the user is returned.
        /// </summary>
        private static IUserInfo LogInNorth(ApiServer.Server server)
        {
            var app = TestLogin.NewAppStart(server, "northdesk", "North#2024");
            app.GetUserName();
            Assert.True(app.CompleteLogin());
            return app.TheUser;
        }

        [Fact]
        public void ProductRequestMadeInProductsAndServicesIsCountedAndAnswered()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = LogInNorth(server);
                Assert.True(user.Location.CheckFacilitySetting("ProductRequest"));
                // Services grid → Move to Products, as ItemGridView sends it; then the toolbar count and the Pending list.
                using (var bp = new InventoryBp(user.ConnectionString))
                    Assert.True(bp.InsertProductRequest("99203", "New patient office visit, low complexity", "northdesk@riverside.example").Value);
                using (var bp = new CommonBp(user.ConnectionString))
                {
                    // Two are pending: the seeded request and the one just made.
                    Assert.Equal(2, bp.GetProductRequestCount(user.Location.AllianceID));
                    // -1 asks for pending requests. The calls below use 1 for approved and 0 for
                    // denied.
                    var made = bp.GetProductRequests(user.AllianceID, -1).Single(r => r.Code == "99203");
                    Assert.Equal("NORTH", made.FacilityCode);
                    Assert.Equal(DateTime.Today, made.EntryDate.Date);

                    // Approve with a comment, deny without, as ProductRequestView.ApproveDeny saves them.
                    Assert.Equal("", bp.UpdateProductRequest(made.ID, true, "sysadmin", "For the spring promotion").Reason);
                    // An empty Reason means the update went through. Request 1 is the seeded one,
                    // so after this denial nothing is pending and the count falls to 0.
                    Assert.Equal("", bp.UpdateProductRequest(1, false, "sysadmin", "").Reason);
                    var approved = Assert.Single(bp.GetProductRequests(user.AllianceID, 1));
                    Assert.Equal(made.ID, approved.ID);
                    Assert.Equal("sysadmin", approved.Username);
                    Assert.Equal("For the spring promotion", approved.Comment);
                    // ActionDate is nullable. Its date part is compared after the approval has set
                    // it.
                    Assert.Equal(DateTime.Today, approved.ActionDate?.Date);
                    // The denied seed request is the only one under status 0.
                    Assert.Equal("PILLOW", Assert.Single(bp.GetProductRequests(user.AllianceID, 0)).Code);
                    Assert.Empty(bp.GetProductRequests(user.AllianceID, -1));
                    Assert.Equal(0, bp.GetProductRequestCount(user.Location.AllianceID));
                }
            }
        }

        [Fact]
        public void ProviderStatSetIsQueuedCompiledForEachTreatingDoctorAndShown()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = LogInNorth(server);
                // The second treating doctor is NORTH's: the provider tab shows there (AnalyticsView), not at MAIN.
                Assert.Equal(new[] { 1, 4800 }, user.Location.GetTreatingDoctorIDs());

                // Run New for 11/30/2026, as QuickStatsProvPresenter.RunNew queues it; the run is announced when compiled.
                Assert.True(user.QueueRunProvStatSet(user.LocationID, new DateTime(2026, 11, 30), user.UserLogin).Value);
                // Polls every 100 ms for up to 15 seconds until a compiled provider stat row is
                // stored. On the deadline the loop ends without failing, and the grid asserts
                // below then report the missing run.
                var waited = DateTime.Now;
                while (server.Records("autostatprovs").Count == 0 && DateTime.Now - waited < TimeSpan.FromSeconds(15)) System.Threading.Thread.Sleep(100);

                using (var form = new Form())
                using (var tips = new UltraToolTipManager())
                {
                    // The presenter is given the view and a tooltip manager, then LoadData fills
                    // the stat grids from the compiled run.
                    var view = new QuickStatsProvView();
                    form.Controls.Add(view);
                    var presenter = new QuickStatsProvPresenter();
                    presenter.Initialize(view, tips);
                    presenter.LoadData();

                    // NORTH's visit of 10/20/2026 is Dr. Lopez's (the year's, none in November), with its own two charges ($80;
                    // the others are MAIN's); Dr. Kim has none. No payment was applied to them: Collections reads $0.00.
                    var grid = (DataTable)ViewParts.Descendants(view).OfType<UltraGrid>().Single(g => g.DataSource is DataTable t && t.Columns.Contains("Calculation")).DataSource;
                    // The stats grid is the single one bound to a DataTable with a Calculation
                    // column. Its value columns are named by period and doctor ID, such as YTD_1
                    // or YTD_4800.
                    var visits = grid.Select().Single(r => (string)r["Calculation"] == "Patient visits");
                    // Values are held as strings: one visit for doctor 1 in the year, none in the
                    // month and none for doctor 4800.
                    Assert.Equal(new object[] { "1", "0", "0" }, new[] { visits["YTD_1"], visits["MTD_1"], visits["YTD_4800"] });
                    var charges = grid.Select().Single(r => (string)r["Calculation"] == "Charges");
                    // Currency is formatted with the current culture, so the expected text matches
                    // the grid's format wherever the test runs.
                    Assert.Equal(0m.ToString("c"), charges["MTD_1"]);
                    Assert.Equal(80m.ToString("c"), charges["YTD_1"]);
                    Assert.Equal(0m.ToString("c"), grid.Select().Single(r => (string)r["Calculation"] == "Collections")["YTD_1"]);
                }
                // The seed user's MAIN login has only doctor 1 treating, so doctor 4800 belongs to
                // NORTH alone.
                Assert.Equal(new[] { 1 }, TestLogin.LogIn(server).Location.GetTreatingDoctorIDs());
            }
        }

        [Fact]
        public void GuestOfASpecialtyConsultIsBookedNotSignedInAndKeepsTheReferralSourceAndReferringPatientChosenAtBooking()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var app = TestLogin.NewAppStart(server, "northdesk", "North#2024");
                app.GetUserName();
                Assert.True(app.CompleteLogin());
                var user = app.TheUser;
                // Reads CalroRio.Program's static IdleTimer through reflection and fills it only
                // while it is still null, so a timer already set in this process is kept.
                var idle = typeof(MainView).Assembly.GetType("CalroRio.Program").GetField("IdleTimer");
                if (idle.GetValue(null) == null) idle.SetValue(null, new Timer());
                Constants.UpdateMsg = "";
                // MainView is built from the logged-in app and shown before the presenter books
                // the guest. It is disposed with the using block.
                using (var main = new MainView(app, new ResilientHttpClient(new System.Net.Http.HttpClient(), NLog.LogManager.GetCurrentClassLogger())))
                {
                    main.Show();
                    // Okafor's NP booking on 12/15/2026 at 8:45 with Schmidt as the guest, the web site as her source and
                    // Garcia as the patient who referred her (GuestView's rows, as SchedulerView hands them on).
                    var appt = new Appointment { ApptDate = new DateTime(2026, 12, 15), StartTime = 525, DoctorID = 1, VisitCodeID = 2 };
                    // The guest carries the referral source and referring patient chosen at
                    // booking. Both must reach the patient record checked below.
                    var guest = new Guest { ID = 4, AcctNo = "1004", FirstName = "Greta", LastName = "Schmidt", RefSourceID = 2, ReferringPatID = 1 };
                    var booked = user.MainPresenter.AddGuests(new List<Guest> { guest }, appt, false);

                    // AddGuests returns one entry per booked guest. Its ID is the guest's patient
                    // ID and its Value is the new appointment's ID, which is read back next.
                    Assert.Equal(4, Assert.Single(booked).ID);
                    // Booked for a day still to come, so not signed in: Pending (status 5, whose code is empty).
                    var status = new ApptBp(user.ConnectionString).GetAppt(booked[0].Value);
                    Assert.Equal((5, ""), (status.ApptStatusID, status.Status));
                    var patient = new PatientBp(user.ConnectionString).GetPatient(4);
                    Assert.Equal(2, patient.RefSourceID);
                    Assert.Equal(1, patient.ReferringPatID);
                }
            }
        }

        [Fact]
        public void IntakeFormRequestIsKeptAndItsLinkMailedToThePatient()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = LogInNorth(server);
                // Scheduler pop-up → Send Intake Form at a Shiitake location (MainPresenter.SendPatientPortalLink).
                var sent = user.SendIntakeForm(3, "chidi.okafor@mail.example", "chidi");
                // The Reason is passed as the assertion's message, so a failed send shows why.
                Assert.True(sent.Value, sent.Reason);

                // Exactly one intake request is stored, for NORTH's facility 2 and patient 3.
                var request = Assert.Single(server.Records("intakeformrequests"));
                Assert.Equal(2, (int)request["FacilityID"]);
                Assert.Equal(3, (int)request["PatientID"]);
                // The last stored email is the one just sent, and its whole text is searched.
                var mail = server.Records("emails").Last().ToString();
                Assert.Contains("chidi.okafor@mail.example", mail);
                Assert.Contains("/pages/intake?entry=", mail);
                // %22UID%22%3a%22 is the URL-encoded form of "UID":", so the link's entry
                // parameter carries the stored request's UID.
                Assert.Contains("%22UID%22%3a%22" + request["UID"] + "%22", mail);
            }
        }

        [Fact]
        public void DoctorDailyReportListsTheDayOfItsOwnLocation()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = LogInNorth(server);
                // An NP appointment at NORTH today, as the scheduler books it.
                int id = user.Location.SchedulerData.InsertAppt(3, DateTime.Today, 540, 45, 4800, 2, 5, "", "");
                Assert.True(id > 0);

                DoctorDailyReport report;
                // The report is built for today under NORTH's connection, so only NORTH's day
                // appears.
                using (var bp = new ReportBp(user.ConnectionString)) report = bp.GetDoctorDailySummaryReport(DateTime.Today);
                // The appointment booked above, with doctor 4800 and visit code 2, is the single
                // new-patient line.
                var np = Assert.Single(report.DoctorDailySnapNpReports);
                Assert.Equal("Okafor", np.LastName);
                Assert.Equal("NP", np.VisitCode);
                var pending = Assert.Single(report.DoctorDailyApptSummaryReports);
                Assert.Equal(("Pending", 1), (pending.Desc, pending.Count)); // MAIN's appointment today is not NORTH's
                // The exception section lists these three descriptions in this order.
                Assert.Equal(new[] { "Rescheduled", "Cancelled", "No Show" }, report.DoctorDailySnapExceptionDetailsReports.Select(d => d.Description));

                using (var bp = new ReportBp(user.ConnectionString)) report = bp.GetDoctorDailySummaryReport(new DateTime(2026, 10, 20)); // NORTH's charges that day (MAIN's of 11/24 are not)
                // Both charges of that visit come back in this order, and both belong to the same
                // patient.
                Assert.Equal(new[] { "98940", "97140" }, report.DoctorDailySnapChargesReports.Select(c => c.CPTCode));
                Assert.All(report.DoctorDailySnapChargesReports, c => Assert.Equal("Schmidt", c.LastName));
            }
        }

        [Fact]
        public void OpenEdgeTurnedOffRemovesOnlyItsCardsOnFile()
        {
            // The seed with one OpenEdge card on file (Okafor's), as an OpenEdge sale would have kept it.
            string data = Path.Combine(Path.GetTempPath(), "h44b-" + Guid.NewGuid().ToString("N"));
            // A fresh folder under the temp path, named with a GUID, gets a copy of every seed
            // JSON file, so the added card never reaches the shared seed.
            Directory.CreateDirectory(data);
            foreach (var file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data"), "*.json")) File.Copy(file, Path.Combine(data, Path.GetFileName(file)));
            var profiles = Newtonsoft.Json.Linq.JArray.Parse(File.ReadAllText(Path.Combine(data, "paymentprofiles.json")));
            // The added profile uses processor code OE. The seed's other profiles use FORTIS and
            // must be left alone.
            profiles.Add(new Newtonsoft.Json.Linq.JObject { ["ID"] = 9, ["PatientID"] = 3, ["Description"] = "Visa", ["Processor"] = "OE", ["Deleted"] = false, ["DeletedUser"] = "" });
            File.WriteAllText(Path.Combine(data, "paymentprofiles.json"), profiles.ToString());
            try
            {
                // This server reads its data from the copied folder instead of the default seed.
                using (var server = new ApiServer.Server(data).Start(0))
                {
                    var user = TestLogin.LogIn(server);
                    // System Setup → OpenEdge, Active unticked and confirmed (MainPresenter.OpenEdge).
                    using (var bp = new PaymentProfileBp(user.ConnectionString)) Assert.True(bp.DeletePaymentProfiles("OE", user.UserLogin));
                    var kept = server.Records("paymentprofiles");
                    var oe = kept.Single(p => (int)p["ID"] == 9);
                    Assert.True((bool)oe["Deleted"]);
                    Assert.Equal(user.UserLogin, (string)oe["DeletedUser"]);
                    Assert.All(kept.Where(p => (string)p["Processor"] == "FORTIS"), p => Assert.False((bool)p["Deleted"]));
                }
            }
            finally
            {
                // Runs even when an assertion fails, deleting the copied folder and everything in
                // it.
                Directory.Delete(data, true);
            }
        }
    }
}

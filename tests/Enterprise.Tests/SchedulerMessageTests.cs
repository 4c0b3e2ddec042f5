using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CalroRio;
using CydeVo;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using NorroTra;
using NorroTra.Modules.Appointment;
using NorroTra.Modules.Messages;
using NorroTra.Modules.Scheduler;
using NorroTra.Modules.Search;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class SchedulerMessageTests
    {
        private static readonly DateTime Day = new DateTime(2025, 4, 14);

        /// <summary>
        /// Answers the program's modal dialogs as the user would: while one is open, each tick hands
        /// the open dialog to the answer for its content (a search dialog by its title, the reply
        /// editor by its notes box).
        /// </summary>
        private sealed class Answers : IDisposable
        {
            private readonly Timer timer = new Timer { Interval = 100 };
            public readonly List<string> Seen = new List<string>();

            public Answers(Func<Form, bool> answer)
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                    {
                        if (answer(f)) Seen.Add(f.Text);
                    }
                };
                timer.Start();
            }

            public void Dispose() => timer.Dispose();
        }

        private static T Find<T>(Control root) where T : Control =>
            root.Controls.Cast<Control>().Select(c => c as T ?? Find<T>(c)).FirstOrDefault(c => c != null);

        /// <summary>Picks the row whose column holds the value, as a double-click on it does.</summary>
        private static bool Pick(Form f, string searchText, string column, string value)
        {
            var view = Find<SearchView>(f);
            if (view == null) return false;
            if (searchText.Length > 0) view.SetSearchText(searchText);
            view.SearchGrid.ActiveRow = view.SearchGrid.Rows.Cast<UltraGridRow>().First(r => (string)r.Cells[column].Value == value);
            view.HandleSelectButtonClick();
            return true;
        }

        [Fact]
        public void ApptBookedOnTheDayGridShowsThatDayAndMovesWhenItsTimeIsEdited()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                // The program's start: the login, then the main window (its idle timer and update note as Program makes them).
                var app = TestLogin.NewAppStart(server);
                app.GetUserName();
                Assert.True(app.CompleteLogin());
                var user = app.TheUser;
                var idle = typeof(MainView).Assembly.GetType("CalroRio.Program").GetField("IdleTimer");
                if (idle.GetValue(null) == null) idle.SetValue(null, new Timer());
                Constants.UpdateMsg = "";
                using (var main = new MainView(app, new ResilientHttpClient(new System.Net.Http.HttpClient(), NLog.LogManager.GetCurrentClassLogger())))
                {
                    main.Show();
                    // The left toolbar's Scheduler, on the day.
                    user.MainPresenter.LoadScheduler(Day);
                    var view = user.MainPresenter.GetControls<SchedulerView>().Single();
                    var grid = (UltraDayView)view.Controls.Find("DayView", true).Single();

                    // A double-click on Dr. Lopez's 9:00 slot; the patient search and the visit types answered as the user would.
                    grid.EnsureTimeSlotVisible(Day.AddHours(9), true);
                    var at = Enumerable.Range(0, grid.Height).Select(y => new { y, slot = grid.GetTimeSlotFromPoint(grid.Width / 2, y) })
                        .First(p => p.slot?.StartTime == Day.AddHours(9));
                    using (var answers = new Answers(f => f.Text == "Patient Search" ? Pick(f, "nguyen", "LastName", "Nguyen")
                                                          : f.Text == "Select Visit Type" && Pick(f, "", "VisitCode", "REG")))
                    {
                        typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                            .Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 2, grid.Width / 2, at.y, 0) });
                        Assert.Equal(new[] { "Patient Search", "Select Visit Type" }, answers.Seen);
                    }

                    // The day grid and the day's list show the booking at 9:00 under Dr. Lopez.
                    var booked = grid.CalendarInfo.Appointments.Cast<Appointment>().Single(a => a.StartDateTime == Day.AddHours(9));
                    Assert.Equal("REG: Nguyen, Thanh (Tom)", booked.Subject);
                    Assert.Equal("ALOPEZ", booked.OwnerKey);
                    var listed = Assert.Single(user.Location.SchedulerData.ApptsForList);
                    Assert.Equal(2, listed.PatientID);
                    Assert.Equal(Day.AddHours(9).AddMinutes(15), listed.EndDateTime);

                    // The list's Edit Appointment moves it to 10:30: the day grid and the appointment's log show the move.
                    user.MainPresenter.LoadApptForm(listed.ID);
                    var edit = user.MainPresenter.GetControls<AppointmentView>().Single();
                    edit.Time = Day.AddHours(10).AddMinutes(30);
                    ((Button)edit.Controls.Find("SaveButton", true).Single()).PerformClick();

                    var moved = grid.CalendarInfo.Appointments.Cast<Appointment>().Single(a => a.Subject == "REG: Nguyen, Thanh (Tom)");
                    Assert.Equal(Day.AddHours(10).AddMinutes(30), moved.StartDateTime);
                    Assert.Equal(Day.AddHours(10).AddMinutes(45), moved.EndDateTime);
                    Assert.Contains(new ApptBp(user.ConnectionString).GetApptHistory(listed.ID), h => h.LogDesc.StartsWith("Time 04/14/2025 9:00 AM to 04/14/2025 10:30 AM"));
                    main.Close();
                }
            }
        }

        [Fact]
        public void SmsReplyFromTheMessageCenterReachesTheStandIn()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                TestLogin.LogIn(server);
                // The seed SMS from Garcia (ID 1); the reply typed into the reply editor and sent.
                using (var answers = new Answers(f =>
                {
                    var notes = f.Controls.Find("ValueEditor", true).FirstOrDefault();
                    if (notes == null) return false;
                    notes.Text = "Thanks Maria, see you soon.";
                    ((Button)f.Controls.Find("SaveButton", true).Single()).PerformClick();
                    return true;
                }))
                {
                    var sent = Methods.SendReply(1, 1, Methods.GetMsgType("SMS"), "Running 10 minutes late today.");
                    Assert.True(sent.Value);
                    Assert.Equal(new[] { "Reply to Text Message" }, answers.Seen);
                }

                var reply = server.Records("messages").Single(m => (int)m["ParentID"] == 1);
                Assert.Equal("SMS", (string)reply["Type"]);
                Assert.True((bool)reply["Out"]);
                Assert.Equal("5125550102", (string)reply["To"]);
                Assert.Equal("Thanks Maria, see you soon.", (string)reply["MessageText"]);
                Assert.Equal("frontdesk", (string)reply["User"]);
            }
        }

        [Fact]
        public void MessageCenterListsOnlyItsLocationsMessages()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                // At MAIN: the practice's unread messages are MAIN's (not Reyes's portal message at NORTH); a text
                // sent from Garcia's conversation shows in it.
                TestLogin.LogIn(server);
                using (var form = new Form())
                {
                    Assert.Equal(new[] { "Garcia, Maria", "Nguyen, Thanh" }, Listed(form));
                    var sms = Conversation(form, 1);
                    ViewParts.Part<Infragistics.Win.UltraWinEditors.UltraTextEditor>(sms, "MessageEditor").Text = "See you at 3.";
                    ViewParts.Part<Infragistics.Win.Misc.UltraButton>(sms, "SendButton").PerformClick();
                    Assert.Equal(new[] { "Running 10 minutes late today.", "See you at 3." }, Chat(sms));
                }
                // At NORTH: its own message alone, and nothing of Garcia's texts at MAIN.
                var north = TestLogin.NewAppStart(server, "northdesk", "North#2024");
                north.GetUserName();
                Assert.True(north.CompleteLogin());
                using (var form = new Form())
                {
                    Assert.Equal(new[] { "Reyes, Daniel" }, Listed(form));
                    Assert.Empty(Chat(Conversation(form, 1)));
                }
            }
        }

        private static MessageCenterView Open(Form form, int patientId)
        {
            var center = new MessageCenterView();
            form.Controls.Add(center);
            form.Show();
            center.Initialize(patientId, patientId > 0, false, false);
            return center;
        }

        /// <summary>The practice's Message Center list: who each message is from, newest first.</summary>
        private static string[] Listed(Form form) =>
            ViewParts.Part<Infragistics.Win.UltraWinDataSource.UltraDataSource>(Open(form, 0), "GridDataSource").Rows.Select(r => (string)r["From"]).ToArray();

        private static SmsMessageView Conversation(Form form, int patientId) => ViewParts.Descendants(Open(form, patientId)).OfType<SmsMessageView>().Single();

        /// <summary>The texts a conversation shows, oldest first (its caption rows, ID 0, left out).</summary>
        private static string[] Chat(SmsMessageView sms) =>
            ((System.Data.DataTable)ViewParts.Part<UltraGrid>(ViewParts.Part<ChatView>(sms, "Chat"), "MsgGrid").DataSource).Rows.Cast<System.Data.DataRow>()
                .Where(r => (int)r["ID"] > 0).Select(r => (string)r["Out"] + (string)r["In"]).ToArray();
    }
}

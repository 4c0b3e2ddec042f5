using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using CydeVo;
using CydeVo.Model;
using NorroTra.Modules.Appointment;
using NorroTra.Modules.Common;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class AppointmentCaseTests
    {
        /// <summary>The scheduler's Edit Appointment for an appointment, as the main presenter opens it.</summary>
        private static AppointmentView Edit(ZendeTor.IUserInfo user, int id)
        {
            user.MainPresenter.LoadApptForm(id);
            var view = user.MainPresenter.GetControls<AppointmentView>().Single(v => !v.IsDisposed && v.Visible);
            Application.DoEvents();
            return view;
        }

        /// <summary>The case boxes of the form, each with its bounds in the case panel that shows them.</summary>
        private static (UltraCheckEditor Box, Rectangle Bounds)[] Cases(AppointmentView view)
        {
            var panel = ViewParts.Part<Panel>(view, "CasePanel");
            var set = ViewParts.Part<CheckBoxOptionSet>(view, "CaseOptionSet");
            return ViewParts.Descendants(set).OfType<UltraCheckEditor>().Select(box =>
            {
                var at = box.Location;
                for (var c = box.Parent; c != panel; c = c.Parent) at.Offset(c.Location);
                return (box, new Rectangle(at, box.Size));
            }).ToArray();
        }

        /// <summary>
        /// Ito's appointment for both his cases: the edit form shows both ticked inside its case
        /// panel; the second unticked and saved leaves the appointment with the first alone, and
        /// the form opened again shows that.
        /// </summary>
        [Fact]
        public void BothCasesOfAnAppointmentShowAndOneUntickedIsSaved()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                LedgerEditChargeTests.InMainWindow(server, user =>
                {
                    // Booked for both cases, as the scheduler books it once both are picked.
                    int id = new ApptBp(user.ConnectionString).InsertAppoint(4450, new Appointment
                    {
                        PatientID = 4450, DoctorID = 1, VisitCodeID = 1, ApptStatusID = CalroRio.ApptStatusCode.Confirmed, ApptDate = new DateTime(2030, 2, 4),
                        StartTime = 540, EndTime = 555, PatientCaseIDs = "4450,4451", Room = ""
                    }, user.UserLogin);
                    var view = Edit(user, id);
                    var cases = Cases(view);
                    var panel = ViewParts.Part<Panel>(view, "CasePanel").ClientRectangle;
                    Assert.Equal(new[] { "General care", "Low back pain" }, cases.Select(c => c.Box.Text));
                    Assert.All(cases, c => Assert.True(c.Box.Checked && panel.Contains(c.Bounds), $"{c.Box.Text} at {c.Bounds} in {panel}"));

                    cases[1].Box.Checked = false;
                    Assert.Equal(new string[0], LedgerEditChargeTests.ClosingDialogs(() => ((Button)view.Controls.Find("SaveButton", true).Single()).PerformClick()));
                    Assert.Equal("4450", (string)server.Records("appts").Single(a => (int)a["ID"] == id)["PatientCaseIDs"]);

                    var again = Cases(Edit(user, id));
                    Assert.Equal(new[] { true, false }, again.Select(c => c.Box.Checked));
                });
            }
        }

        /// <summary>
        /// Walk In for Okafor from the patient pop-up, its Visit Code search opened: the list leaves out
        /// the hidden visit type Reactivation, and Show All lists it with the others.
        /// </summary>
        [Fact]
        public void WalkInVisitCodeShowAllListsTheHiddenVisitTypes()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                server.Records("visitcodes").Single(v => (int)v["ID"] == 4600)["Hidden"] = true;
                LedgerEditChargeTests.InMainWindow(server, user =>
                {
                    user.MainPresenter.PfWalkIn(3, "", "");
                    var walkin = Application.OpenForms.Cast<Form>().SelectMany(ViewParts.Descendants).OfType<WalkinView>().Distinct().Single();
                    var search = ViewParts.Descendants(ViewParts.Part<Control>(walkin, "VisitCodeEditor")).OfType<Button>().Single(b => ((Infragistics.Win.UltraWinEditors.EditorButtonBase)b.Tag).Key == "search");
                    var listed = new System.Collections.Generic.List<string[]>();
                    string[] Codes(Form f) => ViewParts.Descendants(f).OfType<Infragistics.Win.UltraWinGrid.UltraGrid>().Single().Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().Select(r => (string)r.Cells["VisitCode"].Value).OrderBy(c => c).ToArray();
                    LedgerEditChargeTests.ClosingDialogs(() => search.PerformClick(), f =>
                    {
                        var showAll = ViewParts.Descendants(f).OfType<Button>().FirstOrDefault(b => b.Text == "Show All");
                        if (showAll == null || listed.Count > 0) return false;
                        listed.Add(Codes(f));
                        showAll.PerformClick();
                        listed.Add(Codes(f));
                        return false;
                    });
                    Assert.Equal(new[] { new[] { "NP", "REG" }, new[] { "NP", "RA", "REG" } }, listed);
                });
            }
        }
    }
}

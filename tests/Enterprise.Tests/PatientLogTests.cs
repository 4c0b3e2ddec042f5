using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using Infragistics.Win.UltraWinGrid;
using NorroTra;
using NorroTra.Modules.EhrVisit;
using NorroTra.Modules.PatientInfo;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class PatientLogTests
    {
        /// <summary>
        /// Patient Info → Doctor → Patient Log for Garcia: the log opens with all her entries (today's
        /// visit, the February visit and the intake document), not only the first one.
        /// </summary>
        [Fact]
        public void ThePatientLogOpensWithEveryEntry()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var form = new Form())
            {
                var db = ClinicalTests.SignIn(server);
                var view = new CalroRio.Modules.PatientInfo.DoctorView { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                form.Show();
                view.Initialize(db, 1);
                ViewParts.Part<Button>(view, "btnPatientLog").PerformClick();
                var log = ViewParts.Part<PatientLogView>(view, "PatientLogView");
                var rows = ViewParts.Part<UltraGrid>(log, "LogGrid").Rows.Where(r => !r.Hidden);
                Assert.Equal(new[] { "4:2", "4:3", "5:1" }, rows.Select(r => r.GTypeID() + ":" + r.GInt("RecordID")));
            }
        }

        /// <summary>
        /// Patient Log → a case history's Date, with its own visit date picked again: no other case
        /// history stands on that date, so none is offered for deletion and this one stays.
        /// </summary>
        [Fact]
        public void ACaseHistoryStaysWhenItsOwnVisitDateIsPickedAgain()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var form = new Form())
            {
                var db = ClinicalTests.SignIn(server);
                var visit = new VisitData(db, 2);
                visit.LoadData();
                visit.InsertPortal(true, false);
                var view = new CalroRio.Modules.PatientInfo.DoctorView { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                form.Show();
                view.Initialize(db, 1);
                ViewParts.Part<Button>(view, "btnPatientLog").PerformClick();
                var log = ViewParts.Part<PatientLogView>(view, "PatientLogView");
                ViewParts.Part<UltraGrid>(log, "LogGrid").Rows.Single(r => r.GTypeID() == 1 && r.GInt("RecordID") == visit.PortalID).Activate();
                Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => typeof(PatientLogView).GetMethod("HandleDateClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(log, null), dialog =>
                {
                    var ok = ViewParts.Descendants(dialog).OfType<Control>().FirstOrDefault(c => c.Name == "SaveButton");
                    if (dialog.Text != "Select Visit Date" || ok == null) return ViewParts.PressYes(dialog);
                    ((Button)ok).PerformClick();
                    return true;
                }));
                Assert.False((bool?)server.Records("portals").Single(p => (int)p["ID"] == visit.PortalID)["Deleted"] ?? false);
            }
        }
    }
}

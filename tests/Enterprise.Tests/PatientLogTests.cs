using System;
using System.Linq;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using Infragistics.Win.UltraWinGrid;
using NorroTra;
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
    }
}

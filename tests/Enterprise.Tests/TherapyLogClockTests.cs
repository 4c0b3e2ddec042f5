using System.Linq;
using System.Reflection;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using NorroTra.Modules.Therapy;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>The therapy log's list over its UltraDataSource: the clock of a started row.</summary>
    [Collection("TheUser")]
    public class TherapyLogClockTests
    {
        [Fact]
        public void StartedRowCountsAsRunningSoItsClockCountsUpOnTheList()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var view = new TherapyLogView())
            {
                var db = ClinicalTests.SignIn(server);
                // As MainPresenter.LoadTherapyLog opens it: the data access of GetEhrDataAccess, then Initialize and Start.
                NorroTra.Constants.TheUser.MessagingCenter = new CydeVo.MessagingCenter(null);
                db.UserData = new NorroTra.Model.UserData(db.DbConnStr);
                view.Initialize(db);
                // Add Patient Garcia (case 1) on the list's own day, then the row's Start.
                var day = ViewParts.Part<UltraDateTimeEditor>(view, "DateEditor").DateTime;
                int id = db.InsertTherapyLog(1, day, 2);
                db.StartTherapyLog(id);
                view.Start();
                view.TherapyLog_FormClosing(null, null);

                var row = ViewParts.Part<UltraGrid>(view, "ListGrid").Rows.Single(r => r.Cells["TherapyLogID"].Value.Equals(id));
                var running = typeof(TherapyLogView).GetMethod("Running", BindingFlags.Instance | BindingFlags.NonPublic);
                Assert.True((bool)running.Invoke(view, new object[] { row }));

                // Paused, the row no longer counts up.
                db.PauseTherapyLog(id);
                view.Start();
                view.TherapyLog_FormClosing(null, null);
                row = ViewParts.Part<UltraGrid>(view, "ListGrid").Rows.Single(r => r.Cells["TherapyLogID"].Value.Equals(id));
                Assert.False((bool)running.Invoke(view, new object[] { row }));
            }
        }
    }
}

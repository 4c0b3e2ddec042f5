/*
 * The therapy log is opened the way the main presenter opens it: a MessagingCenter and UserData
 * are set before Initialize, then Start is called and TherapyLog_FormClosing is called right
 * after. The view's private members are then reached by reflection and ViewParts. The first test
 * uses the private Running predicate: true for a started row, false once that row is paused and
 * the list is loaded again. The second test types Sets into the exercise grid of the selected row
 * and reads the stored visit exercise back through VisitBp.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using NorroTra.Modules.EhrVisit;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using NorroTra.Modules.Therapy;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>The therapy log's list over its UltraDataSource: the clock of a started row; its exercise grid's typed Sets.</summary>
    [Collection("TheUser")]
    public class TherapyLogClockTests
    {
        /// <summary>
        /// The row's state is changed in the database, then the list is loaded again with Start
        /// before each check.
        /// </summary>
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
                // Starting the row before Start loads the list means the row comes in already
                // running.
                db.StartTherapyLog(id);
                view.Start();
                view.TherapyLog_FormClosing(null, null);

                // The grid row is found by its TherapyLogID cell, which is compared with Equals
                // against the boxed int.
                var row = ViewParts.Part<UltraGrid>(view, "ListGrid").Rows.Single(r => r.Cells["TherapyLogID"].Value.Equals(id));
                var running = typeof(TherapyLogView).GetMethod("Running", BindingFlags.Instance | BindingFlags.NonPublic);
                Assert.True((bool)running.Invoke(view, new object[] { row }));

                // Paused, the row no longer counts up.
                db.PauseTherapyLog(id);
                view.Start();
                view.TherapyLog_FormClosing(null, null);
                // The row is looked up again after the second Start instead of the earlier row
                // object being reused.
                row = ViewParts.Part<UltraGrid>(view, "ListGrid").Rows.Single(r => r.Cells["TherapyLogID"].Value.Equals(id));
                Assert.False((bool)running.Invoke(view, new object[] { row }));
            }
        }

        [Fact]
        public void SetsTypedIntoTheTherapyLogsExerciseAreSavedWithTheVisitsExercise()
        {
            // The view is docked in a shown form so its child controls, including the
            // ExerciseView, are created and laid out.
            using (var server = new ApiServer.Server().Start(0))
            using (var form = new Form())
            using (var view = new TherapyLogView { Dock = DockStyle.Fill })
            {
                var db = ClinicalTests.SignIn(server);
                NorroTra.Constants.TheUser.MessagingCenter = new CydeVo.MessagingCenter(null);
                db.UserData = new NorroTra.Model.UserData(db.DbConnStr);
                // Garcia's visit (seed visit 2) with a Bridge of 2 sets, on the therapy log of its day.
                var visit = new VisitData(db, 2);
                visit.LoadData();
                int rxId;
                using (var bp = new VisitBp(db.DbConnStr))
                    rxId = bp.InsertVisitRx(2, new VisitRx { Ordinal = 1, RxID = 1, Description = "Bridge", Sets = 2, Reps = "10", Rest = "30 sec" });
                db.InsertTherapyLog(1, visit.VisitDate, 2);
                form.Controls.Add(view);
                form.Show();
                view.Initialize(db, visit.VisitDate);
                view.Start();
                view.TherapyLog_FormClosing(null, null);
                // Activating the first list row selects the visit's log entry. DoEvents lets the
                // exercise view fill before it is searched.
                ViewParts.Part<UltraGrid>(view, "ListGrid").Rows[0].Activate();
                Application.DoEvents();

                // The Sets cell clicked and 3 typed, then the cell left.
                var exercises = ViewParts.Descendants(view).OfType<ExerciseView>().Single();
                var grid = ViewParts.Part<UltraGrid>(exercises, "DataGrid");
                var row = grid.Rows.Single(r => NorroTra.Extensions.GId(r) == rxId);
                // The edit goes through the DataGridView held inside the UltraGrid. It is placed
                // by the UltraGrid row's Index, so both grids must list the rows in the same
                // order.
                var cells = grid.Controls.OfType<DataGridView>().Single();
                cells.CurrentCell = cells.Rows[row.Index].Cells["Sets"];
                cells.BeginEdit(true);
                cells.EditingControl.Text = "3";
                // EndEdit leaves the cell, which is when the typed value is saved.
                cells.EndEdit();

                // A new VisitBp reads from the database, so the 3 comes from the save, not from
                // the view.
                using (var bp = new VisitBp(db.DbConnStr))
                    Assert.Equal(3, bp.GetVisitRxByID(rxId).Sets);
            }
        }
    }
}

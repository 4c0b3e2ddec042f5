/*
 * Tests that each drive one reports or utility screen the way a user would and then check what it
 * lists or hands on. Most start an in-process ApiServer and log in through TestLogin; each host a
 * view in a Form, or use it bare. Private handlers are reached by reflection, and
 * LedgerEditChargeTests.ClosingDialogs runs the action while its callback answers the dialogs that
 * open. The assertions then read the grids' bound DataTables, the rows' cells, or the values the
 * view computed or raised.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using CydeVo;
using Infragistics.Win.UltraWinGrid;
using NorroTra;
using NorroTra.Modules.Ledger;
using NorroTra.Modules.Reports;
using ZendeTor;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// xUnit runs the tests of one collection one at a time, so these never overlap with the other
    /// "TheUser" tests.
    /// </summary>
    [Collection("TheUser")]
    public class ReportsWalkTests
    {
        /// <summary>EHR Charges: the month's pending row, its Delete button answered Yes, then the Deleted tab.</summary>
        [Fact]
        public void EhrChargesStayPendingUntilForgottenThenListAsDeleted()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var form = new Form())
            {
                TestLogin.LogIn(server);
                var view = new EhrChargesView { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                form.Show();
                view.Initialize();
                var pendingGrid = ViewParts.Part<UltraGrid>(view, "PendingGrid");
                // Single() fails the test unless the month's pending table holds exactly one row.
                var pending = ((DataTable)pendingGrid.DataSource).Rows.Cast<DataRow>().Single();
                Assert.Equal(("1001", "97140"), ((string)pending["AcctNo"], (string)pending["Charges"]));
                // The ID is kept so that the row on the Deleted tab can be matched to this same
                // record.
                var id = pending["ID"];

                // The row's Delete button, answered Yes.
                LedgerEditChargeTests.ClosingDialogs(() => view.GetType().GetMethod("Grid_ClickCellButton", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { pendingGrid, new CellEventArgs(pendingGrid.Rows[0].Cells["Delete"]) }),
                    ViewParts.PressYes);
                // Grid_ClickCellButton is non-public, so the click is raised by reflection with a
                // CellEventArgs for row 0's Delete cell; answering Yes must leave the pending grid
                // empty.
                Assert.Empty(pendingGrid.Rows);

                var tabs = ViewParts.Part<Infragistics.Win.UltraWinTabControl.UltraTabControl>(view, "TabMain");
                tabs.SelectedTab = tabs.Tabs["deleted"];
                var deleted = ((DataTable)ViewParts.Part<UltraGrid>(view, "DeletedGrid").DataSource).Rows.Cast<DataRow>().Single();
                // The deleted row must carry the pending row's ID and the logged-in user's name as
                // DeletedUser.
                Assert.Equal((id, "frontdesk"), (deleted["ID"], (string)deleted["DeletedUser"]));
            }
        }

        /// <summary>File Vault: a patient's file picked, Properties, its description typed and two types ticked, then Save.</summary>
        [Fact]
        public void FileVaultPropertiesKeepTheDocumentTypesChosen()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var form = new Form())
            {
                var user = TestLogin.LogIn(server);
                int id;
                // The file goes in through the data layer under the "Patient" category with 2 as
                // the second argument to InsertFile, the same 2 that Initialize receives below.
                using (var bp = new SfBp(user.ConnectionString))
                    id = bp.InsertFile("sysadmin", user.Location.GetSfCategoryID("Patient"), 2, 0, 0, new List<int>(), 0, "a.pdf", "Statement.pdf", "Statement", "3/31/2025", 10, "2025-03-31T10:00:00", "", "Statement");
                var view = new NorroTra.Modules.FileVault.FileVaultFileView { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                view.Initialize("Patient", 2);
                form.Show();
                var grid = ViewParts.Part<UltraGrid>(view, "FileGrid");
                // The inserted file's row is made active before Properties is pressed.
                grid.Rows.Single(r => r.GId() == id).Activate();
                LedgerEditChargeTests.ClosingDialogs(() => ViewParts.Part<Button>(view, "PropertiesButton").PerformClick(), f =>
                {
                    // The callback returns true only once it has found the properties view, filled
                    // it and pressed its Upload button.
                    var props = ViewParts.Descendants(f).OfType<NorroTra.Modules.FileVault.DocumentPropertiesView>().SingleOrDefault();
                    if (props == null) return false;
                    props.Description = "Statement for March";
                    // Only the type rows with ids 1 and 2 are ticked; they are expected to read
                    // back as "Statement, Photo".
                    foreach (var row in ViewParts.Part<UltraCombo>(props, "FileTypeEditor").Rows.Where(r => r.GId() <= 2)) row.Cells["Selected"].Value = true;
                    ViewParts.Part<Button>(props, "UploadButton").PerformClick();
                    return true;
                });
                // The row is looked up again by id after the save.
                var file = grid.Rows.Single(r => r.GId() == id);
                Assert.Equal(("Statement for March", "Statement, Photo"), ((string)file.Cells["Description"].Value, (string)file.Cells["Types"].Value));
            }
        }

        /// <summary>
        /// Billing → Location Ledger → Totals at MAIN: the balances it ages are MAIN's charges' (80, 69 and 15),
        /// not NORTH's 80 of 10/20 (the seed's charges 6 and 7).
        /// </summary>
        [Fact]
        public void MainsLocationTotalsAgeMainsBalancesOnly()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                TestLogin.LogIn(server);
                var view = new LedgerView();
                view.Initialize(false, new LedgerOptions());
                // TabKey is set to Totals before Start, so Start fills TotalsAR.
                var data = new LedgerData(view, new LedgerPresenter(view)) { TabKey = LedgerTab.Totals };
                data.Start();
                var ar = data.TotalsAR;
                // 80 + 69 + 15 = 164 across the four aging buckets; counting NORTH's 80 as well
                // would give 244.
                Assert.Equal(164m, ar.Due0to30 + ar.Due31to60 + ar.Due61to90 + ar.Over90);
            }
        }

        /// <summary>A report row's highlight in a colour the palette no longer holds (the Other row), OK pressed: that colour is handed on, not none.</summary>
        [Fact]
        public void HighlightOkKeepsTheRowsOtherColour()
        {
            using (var form = new Form())
            {
                var view = new NorroTra.Modules.Utilities.HighlightView();
                form.Controls.Add(view);
                form.Show();
                // "Salmon" is the row's current colour, passed in with the other row details.
                view.Initialize("Patient", "7", "Report", "", "Salmon", "frontdesk", "Call back", true);
                string color = null;
                // The handler is attached before OK is pressed; if OnOk never fires, color stays
                // null and the assertion fails.
                view.OnOk += (s, e) => color = e.HiColor;
                ViewParts.Part<Infragistics.Win.Misc.UltraButton>(view, "OkButton").PerformClick();
                Assert.Equal("Salmon", color);
            }
        }
    }
}

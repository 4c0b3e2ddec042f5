using System;
using System.Linq;
using System.Windows.Forms;
using CydeVo;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using NorroTra;
using NorroTra.Modules.Ledger;
using NorroTra.Modules.Payments;
using ZendeTor;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class PatientPaymentTests
    {
        /// <summary>
        /// Patient pop-up → Patient Payment for Schmidt: 50.00 CASH, charge 2 ($45.00) ticked
        /// with 30.00 applied, 5.00 in its Adjust and 10.00 in its W-Off cell, then Apply Payment:
        /// the patient's adjustment and write-off methods post both, and the charge owes nothing.
        /// </summary>
        [Fact]
        public void PatientPaymentPostsTheAdjustmentAndWriteOffTypedOnACharge()
        {
            using (var server = new ApiServer.Server().Start(0))
            LedgerEditChargeTests.InMainWindow(server, user =>
            {
                user.MainPresenter.PfPatPmt(4);
                var pmt = user.MainPresenter.GetControls<PmtRegView>().Single();
                Application.DoEvents();
                ViewParts.Part<UltraCurrencyEditor>(pmt, "AmountEditor").Value = 50m;
                var grid = ViewParts.Part<OpenChargeGridView>(pmt, "ChgGrid").Grid;
                var row = grid.Rows.Cast<UltraGridRow>().Single(r => r.GChargeID() == 2);
                var cells = grid.Controls.OfType<DataGridView>().Single();
                cells.CurrentCell = cells.Rows[row.Index].Cells["Selected"];
                typeof(DataGridView).GetMethod("OnCellContentClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(cells, new object[] { new DataGridViewCellEventArgs(cells.CurrentCell.ColumnIndex, row.Index) });
                foreach (var (cell, amount) in new[] { ("Apply", "30.00"), ("Adjust", "5.00"), ("W-Off", "10.00") })
                {
                    cells.CurrentCell = cells.Rows[row.Index].Cells[cell];
                    cells.BeginEdit(true);
                    cells.EditingControl.Text = amount;
                    cells.EndEdit();
                }
                Assert.Equal(0m, Convert.ToDecimal(row.Cells["NewBalance"].Value));
                Assert.Equal(new string[0], LedgerEditChargeTests.ClosingDialogs(() => ViewParts.Part<Button>(pmt, "ApplyButton").PerformClick()));
                var charge = server.Records("charges").Single(c => (int)c["ID"] == 2);
                Assert.Equal((30m, 5m, 10m, 0m), ((decimal)charge["Paid"], (decimal)charge["Adj"], (decimal)charge["WriteOff"], (decimal)charge["Balance"]));
            });
        }
    }
}

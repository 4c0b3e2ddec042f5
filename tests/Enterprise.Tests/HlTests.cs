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
    public class HlTests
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

        /// <summary>
        /// Ledger → Invoices after a write-off on one of the invoice's charges: the invoice's Adj.
        /// counts it, as its printed Total Adj. does, so Total less Adj. is its Balance.
        /// </summary>
        [Fact]
        public void AWriteOffCountsInTheAdjustmentsOfItsInvoice()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                TestLogin.LogIn(server);
                int pmtId = PaymentHelpers.InsertPayment(4, DateTime.Today, 4650, 10m, "", "");
                Assert.True(PaymentHelpers.InsertPmtCharge(pmtId, 2, 10m, 0).Value);
                var view = new LedgerView();
                view.Initialize(false, new LedgerOptions(4));
                var data = new LedgerData(view, new LedgerPresenter(view)) { TabKey = LedgerTab.Invoices };
                data.Start();
                var invoice = data.Invoices.Single(i => i.InvoiceID == 2);
                Assert.Equal((80m, 10m, 70m), (invoice.Total, invoice.Adj, invoice.Balance));
            }
        }
    }
}

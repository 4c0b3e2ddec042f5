/*
 * Drives the payment screens against an in-process API server and checks what the server stored,
 * not what the views show. The first test ticks a charge in a patient payment's open-charge grid,
 * types amounts into its cells and applies the payment inside the main window. The second saves
 * one existing payment twice through the edit view with different amounts. The third inserts a
 * payment while the thread culture is en-GB. The "TheUser" collection keeps these tests from
 * running in parallel with the other classes that share it.
 */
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
                // Single() fails the test if the call left no PmtRegView, or more than one, among
                // the main presenter's controls.
                var pmt = user.MainPresenter.GetControls<PmtRegView>().Single();
                // Pending window messages are processed here, so the newly shown view has handled
                // them before its editors are set.
                Application.DoEvents();
                ViewParts.Part<UltraCurrencyEditor>(pmt, "AmountEditor").Value = 50m;
                var grid = ViewParts.Part<OpenChargeGridView>(pmt, "ChgGrid").Grid;
                var row = grid.Rows.Cast<UltraGridRow>().Single(r => r.GChargeID() == 2);
                // The tick box and amount cells are edited on the DataGridView hosted inside the
                // grid view, found by type.
                var cells = grid.Controls.OfType<DataGridView>().Single();
                cells.CurrentCell = cells.Rows[row.Index].Cells["Selected"];
                // OnCellContentClick is protected, so it is invoked through reflection to raise
                // CellContentClick for the Selected cell, as a real click on the tick box would.
                typeof(DataGridView).GetMethod("OnCellContentClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(cells, new object[] { new DataGridViewCellEventArgs(cells.CurrentCell.ColumnIndex, row.Index) });
                // BeginEdit, EditingControl and EndEdit run the grid's edit handlers as typed
                // input would. The amounts 30 + 5 + 10 add up to exactly the $45.00 charge.
                foreach (var (cell, amount) in new[] { ("Apply", "30.00"), ("Adjust", "5.00"), ("W-Off", "10.00") })
                {
                    cells.CurrentCell = cells.Rows[row.Index].Cells[cell];
                    cells.BeginEdit(true);
                    cells.EditingControl.Text = amount;
                    cells.EndEdit();
                }
                // The new balance is checked before saving: 45 − 30 − 5 − 10 = 0.
                Assert.Equal(0m, Convert.ToDecimal(row.Cells["NewBalance"].Value));
                // Comparing with an empty array asserts that ClosingDialogs collected nothing
                // while the Apply click ran.
                Assert.Equal(new string[0], LedgerEditChargeTests.ClosingDialogs(() => ViewParts.Part<Button>(pmt, "ApplyButton").PerformClick()));
                var charge = server.Records("charges").Single(c => (int)c["ID"] == 2);
                // The tuple checks all four stored fields in one comparison: 30 paid, 5 adjusted,
                // 10 written off and 0 owed.
                Assert.Equal((30m, 5m, 10m, 0m), ((decimal)charge["Paid"], (decimal)charge["Adj"], (decimal)charge["WriteOff"], (decimal)charge["Balance"]));
            });
        }

        /// <summary>
        /// Ledger → Payments → Edit Payment on Nguyen's $5 adjustment (charge 1, balance $15): its amount
        /// saved as 8, then as 30, is reapplied to the charge up to the charge's balance, the rest left
        /// as credit.
        /// </summary>
        [Fact]
        public void AdjustmentWithANewAmountIsReappliedToItsChargeUpToTheBalance()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                // Charge 1 is read again from the server on each call, so every check sees what
                // the latest Edit stored.
                decimal Charge(string field) => (decimal)server.Records("charges").First(c => (int)c["ID"] == 1)[field];
                // Each call builds its own form, PaymentBp and PmtView and loads payment 2 afresh.
                // The second edit therefore starts from what the first one saved.
                void Edit(decimal amount)
                {
                    using (var form = new Form())
                    using (var bp = new PaymentBp(user.ConnectionString))
                    {
                        var view = new PmtView { Dock = DockStyle.Fill };
                        form.Controls.Add(view);
                        view.Initialize(bp.GetPayment(2), false);
                        form.Show();
                        ViewParts.Part<UltraCurrencyEditor>(view, "AmountEditor").Value = amount;
                        Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => ViewParts.Part<Button>(view, "SaveButton").PerformClick()));
                        Assert.True(view.Saved);
                    }
                }
                Edit(8m);
                // The adjustment was $5 with a $15 balance, so the charge carried 20. Saved as 8,
                // the adjustment replaces the 5: Adj becomes 8 and the balance 20 − 8 = 12.
                Assert.Equal((8m, 12m), (Charge("Adj"), Charge("Balance")));
                Edit(30m);
                Assert.Equal(0m, Charge("Balance"));
                // Saved as 30, the adjustment exceeds the 20 the charge carried. Only 20 is
                // applied, and 30 − 20 = 10 is left as credit.
                using (var bp = new PaymentBp(user.ConnectionString))
                    Assert.Equal((20m, 10m), (bp.GetPayment(2).Applied, bp.GetPayment(2).Credit));
            }
        }

        /// <summary>
        /// On a day-first (en-GB) machine a $10 cash payment for Schmidt dated 5 Dec 2026 is
        /// stored under 5 Dec, not 12 May.
        /// </summary>
        [Fact]
        public void PaymentFromADayFirstMachineKeepsItsDate()
        {
            // The thread's culture is kept so that finally can restore it for later tests on the
            // same thread.
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            using (var server = new ApiServer.Server().Start(0))
            try
            {
                var user = TestLogin.LogIn(server);
                // The culture is switched only after login, so only InsertPayment runs under
                // en-GB. A month-first reading of 5/12/2026 would store 12 May instead.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
                int id;
                using (var bp = new PaymentBp(user.ConnectionString))
                    id = bp.InsertPayment("frontdesk", 4, new DateTime(2026, 12, 5), 1, 10m, "", "");
                // The stored row is looked up by the id InsertPayment returned.
                Assert.Equal(new DateTime(2026, 12, 5), (DateTime)server.Records("payments").Single(p => (int)p["PmtID"] == id)["PaymentDate"]);
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
        }
    }
}

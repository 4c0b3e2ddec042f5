using System;
using System.Collections.Generic;
using System.Linq;
using CydeVo;
using CydeVo.Model;
using NorroTra.Modules.Ledger;
using ZendeTor;
using NorroTra.Modules.Payments;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class ChargeLedgerTests
    {
        private static List<PendingCharge> Charges(params FeeSchedItem[] items) => items.Select((f, i) => new PendingCharge
        {
            PatientCaseID = 1, PatientFinCatID = 1, ChargeGroupID = 1, Ordinal = i, ItemID = f.ItemID, Item = f.Code, ItemTypeID = f.ItemTypeID,
            CptCode = f.CptCode, Description = f.Description, Units = 1, UnitPrice = f.UnitPrice, Subtotal = f.UnitPrice, Total = f.UnitPrice, Diag1 = "M54.50"
        }).ToList();

        private static LedgerData Tab(LedgerView view, int patientId, LedgerTab tab)
        {
            var data = new LedgerData(view, new LedgerPresenter(view)) { TabKey = tab };
            data.Start();
            Assert.Equal("", data.LoadDataError ?? "");
            return data;
        }

        /// <summary>
        /// Charge entry's Process with a desk payment, step by step as ChargeEntryPresenter takes
        /// it: the items come from the location's fee list (fee schedule 0 is every item's default
        /// price), the invoice is written, the charge group is marked processed, the cash payment
        /// is applied to each row; the ledger and the product's stock read it back.
        /// </summary>
        [Fact]
        public void ChargesProcessedWithADeskPaymentShowPaidInTheLedgerAndTakeTheProductFromStock()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                var fees = user.Location.InventoryData.GetFeeSchedItemList();
                FeeSchedItem Default(string code) => fees.Single(f => f.FeeSchedID == 0 && f.Code == code);
                Assert.Contains(fees, f => f.FeeSchedID == 1 && f.Code == "98940");
                var rows = Charges(Default("98940"), Default("97110"), Default("GEL4"));
                Assert.Equal(12m, rows[2].Total);

                var today = DateTime.Today;
                using (var cbp = new ChargeBp(user.ConnectionString))
                using (var pbp = new PaymentBp(user.ConnectionString))
                {
                    int invoiceId = cbp.CreateInvoice("frontdesk", 1, 1, today, ref rows);
                    Assert.True(cbp.UpdatePendingChargesProcessed(1, "frontdesk"));
                    int pmtId = pbp.InsertPayment("frontdesk", 1, today, 1, 92m, "R-1001", "");
                    foreach (var row in rows) Assert.True(pbp.InsertPmtCharge("frontdesk", pmtId, row.ChargeID, row.Total, 0, "").Value);
                    Assert.Empty(cbp.GetPendingChargeGroupListForPatient(1));
                }

                var view = new LedgerView();
                view.Initialize(false, new LedgerOptions(1));
                var charges = Tab(view, 1, LedgerTab.Charges).ChargeData;
                Assert.Equal(new[] { "98940", "97110", "GEL4" }, charges.Select(c => c.Item));
                Assert.All(charges, c => Assert.Equal(0m, c.Balance));
                var pmt = Assert.Single(Tab(view, 1, LedgerTab.Payments).PaymentData);
                Assert.Equal("CASH", pmt.PmtMethod);
                Assert.Equal(92m, pmt.Applied);
                Assert.Equal(0m, pmt.Credit);
                Assert.Equal(3, pmt.PmtChargeList.Count);
                var invoice = Assert.Single(Tab(view, 1, LedgerTab.Invoices).Invoices);
                Assert.Equal(92m, invoice.PatPmt);

                // Twelve received, one sold.
                user.InventoryData.Refresh();
                var gel = user.InventoryData.GetItemInventoryList().Single(i => i.Code == "GEL4");
                Assert.Equal(1, gel.UnitsSold);
                Assert.Equal(11, gel.OnHand);
            }
        }

        /// <summary>
        /// A payment applied to two charges leaves a credit; a refund of part of it, a transfer of
        /// more than is left (refused) and of part of it, and a void of a second payment each
        /// change what the ledger's Totals and the patient's stats work out.
        /// </summary>
        [Fact]
        public void RefundTransferAndVoidChangeTheBalancesTheLedgerWorksOut()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                var fees = user.Location.InventoryData.GetFeeSchedItemList().Where(f => f.FeeSchedID == 0).ToList();
                var rows = Charges(fees.Single(f => f.Code == "98940"), fees.Single(f => f.Code == "97110"), fees.Single(f => f.Code == "GEL4"));
                var today = DateTime.Today;
                int first, second;
                using (var cbp = new ChargeBp(user.ConnectionString))
                using (var pbp = new PaymentBp(user.ConnectionString))
                {
                    cbp.CreateInvoice("frontdesk", 1, 1, today, ref rows);
                    // As Patient Payment applies: 100 CASH, 45 and 35 to the two services.
                    first = pbp.InsertPayment("frontdesk", 1, today, 1, 100m, "", "");
                    Assert.True(pbp.InsertPmtChargeList("frontdesk", new List<AppliedPmtRaw>
                    {
                        new AppliedPmtRaw { PmtID = first, ChargeID = rows[0].ChargeID, Amount = 45m },
                        new AppliedPmtRaw { PmtID = first, ChargeID = rows[1].ChargeID, Amount = 35m },
                    }));
                    second = pbp.InsertPayment("frontdesk", 1, today, 2, 12m, "204", "");
                    pbp.InsertPmtCharge("frontdesk", second, rows[2].ChargeID, 12m, 0, "");

                    Assert.True(pbp.CreateRefund(1, 0, first, "frontdesk", 5m, "Overpaid", today, new List<RefundChargeApp>()) > 0);
                    Assert.NotEqual(0, pbp.TransferPayment(first, 0, 1, 50m, 2, "frontdesk", "Family").Status);
                    var moved = pbp.TransferPayment(first, 0, 1, 5m, 2, "frontdesk", "Family");
                    Assert.Equal(0, moved.Status);
                    Assert.Equal(5m, pbp.GetPayment(moved.ToPmtID).Credit);
                    Assert.True(pbp.VoidPayment(second, "frontdesk", "Wrong card"));
                }

                var view = new LedgerView();
                view.Initialize(false, new LedgerOptions(1));
                var ar = Tab(view, 1, LedgerTab.Totals).TotalsAR;
                Assert.Equal(92m, ar.Charges);
                Assert.Equal(12m, ar.Balance);
                Assert.Equal(95m, ar.Paid);
                Assert.Equal(5m, ar.Refunded);
                Assert.Equal(10m, ar.Credits);
                Assert.Equal(12m, ar.PatBal);
                Assert.Equal(12m, ar.Due0to30);
                // The location's Totals sum every patient's payments: the seed's 25 and 36, these 95 and the 5 moved to patient 2.
                var location = new LedgerView();
                location.Initialize(false, new LedgerOptions());
                Assert.Equal(161m, Tab(location, 0, LedgerTab.Totals).TotalsAR.Paid);
                Assert.Equal(5m, Assert.Single(Tab(view, 1, LedgerTab.Refunds).Refunds).Amount);
                Assert.Equal(second, Assert.Single(Tab(view, 1, LedgerTab.Voids).PaymentVoids).PmtID);
                var transfer = Assert.Single(Tab(view, 1, LedgerTab.XferPmts).XferPmts);
                Assert.Equal(5m, transfer.Amount);
                Assert.NotEqual(TimeSpan.Zero, transfer.TransferDate.TimeOfDay); // Transferred shows the time it was made

                using (var bp = new PatientBp(user.ConnectionString))
                {
                    var stats = bp.GetPatientStats(1);
                    Assert.Equal(12m, stats.CurrentBal);
                    Assert.Equal(12m, stats.CurrentPatBal);
                    Assert.Equal(10m, stats.Credit);
                    // The ledger's Unapply Payment takes the 35 back from 97110 into the payment's credit.
                    Assert.True(NorroTra.Methods.UnapplyPayment(first, rows[1].ChargeID));
                    stats = bp.GetPatientStats(1);
                    Assert.Equal(47m, stats.CurrentBal);
                    Assert.Equal(45m, stats.Credit);
                }
            }
        }

        /// <summary>
        /// At NORTH, Reyes is charged GEL4 and pays $12 cash for it. NORTH's Location Ledger, opened
        /// on the day as Billing → Location Ledger opens it, lists the day's charge and payment, and
        /// the charge again under the day's row; MAIN's lists none of it.
        /// </summary>
        [Fact]
        public void AChargeAndAPaymentMadeAtNorthAreOnNorthsLocationLedgerNotOnMains()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var north = TestLogin.NewAppStart(server, "northdesk", "North#2024");
                north.GetUserName();
                Assert.True(north.CompleteLogin());
                var rows = Charges(north.TheUser.Location.InventoryData.GetFeeSchedItemList().Single(f => f.FeeSchedID == 0 && f.Code == "GEL4"));
                rows[0].PatientCaseID = rows[0].PatientFinCatID = 4350;
                var today = DateTime.Today;
                using (var cbp = new ChargeBp(north.TheUser.ConnectionString))
                using (var pbp = new PaymentBp(north.TheUser.ConnectionString))
                {
                    cbp.CreateInvoice("northdesk", 4350, 4350, today, ref rows);
                    int pmtId = pbp.InsertPayment("northdesk", 4350, today, 1, 12m, "", "");
                    Assert.True(pbp.InsertPmtCharge("northdesk", pmtId, rows[0].ChargeID, 12m, 0, "").Value);
                }
                // The day's charges, payments and the charges under the day's rows (LedgerPresenter's OnLoadChgSummaryData) of the location signed in.
                (decimal, decimal, decimal) Day()
                {
                    var view = new LedgerView();
                    view.Initialize(false, new LedgerOptions(new DateRange(today), new DateRange(today)));
                    using (var bp = new ChargeBp(NorroTra.Constants.TheUser.ConnectionString))
                        return (Tab(view, 0, LedgerTab.Charges).ChargeSummaryData.Sum(c => c.Total), Tab(view, 0, LedgerTab.Payments).PaymentSummaryData.Sum(p => p.Amount),
                            bp.GetPatientChargesLedger(0, today, today, -1, -1).Sum(c => c.Total));
                }
                Assert.Equal((12m, 12m, 12m), Day());
                TestLogin.LogIn(server);
                Assert.Equal((0m, 0m, 0m), Day());
            }
        }

        /// <summary>
        /// At NORTH a statement run is saved as Billing → Statements saves it once printed (the batch,
        /// then its patients' statements): NORTH's Location Ledger Statements tab lists it under the
        /// batch's date with the patient's account number and name; MAIN's does not.
        /// </summary>
        [Fact]
        public void AStatementPrintedAtNorthIsOnNorthsLocationLedgerNotOnMains()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var north = TestLogin.NewAppStart(server, "northdesk", "North#2024");
                north.GetUserName();
                Assert.True(north.CompleteLogin());
                var today = DateTime.Today;
                using (var rbp = new ReportBp(north.TheUser.ConnectionString))
                {
                    int batchId = rbp.InsertStatementBatch("northdesk", today, today.AddMonths(-1), today, today.AddMonths(1), "", "");
                    rbp.InsertStatementBatchReports(batchId, "northdesk", today.AddMonths(1), new List<StatementBatchReport> { new StatementBatchReport { PatientID = 4350, TotalDue = 12m } });
                }
                List<string> Statements()
                {
                    var view = new LedgerView();
                    view.Initialize(false, new LedgerOptions());
                    return Tab(view, 0, LedgerTab.Statements).StatementBatches.Select(b => $"{b.StatementDate:d} {b.AcctNo} {b.Name}").ToList();
                }
                Assert.Equal(new List<string> { $"{today:d} 4350 Reyes, Daniel" }, Statements());
                TestLogin.LogIn(server);
                Assert.Empty(Statements());
            }
        }

        /// <summary>
        /// A tab's "less than" date asks for what came before the day shown: the seed invoice of
        /// 2/17/2025 shows before 2/18/2025 and not before 2/17/2025.
        /// </summary>
        [Fact]
        public void TheLessThanDateOfALedgerTabLeavesOutWhatCameOnOrAfterIt()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                TestLogin.LogIn(server);
                var view = new LedgerView();
                view.Initialize(false, new LedgerOptions(2));
                var range = view.GetDateRange(LedgerTab.Invoices);
                range.DateOperator = "<";
                range.DateFrom = new DateTime(2025, 2, 18);
                Assert.Equal(1, Assert.Single(Tab(view, 2, LedgerTab.Invoices).Invoices).InvoiceID);
                range.DateFrom = new DateTime(2025, 2, 17);
                Assert.Empty(Tab(view, 2, LedgerTab.Invoices).Invoices);
            }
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

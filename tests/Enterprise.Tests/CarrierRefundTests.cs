/*
 * Two tests against an in-process API server, each signing in first. The first posts a carrier
 * refund on the charge a Medicare check paid, then checks that the charge's balance rises by the
 * refund and that the carrier ledger's Refunds and Balances tabs show it. The second makes a
 * claim, logs an EDI test for it, runs that test and checks the logged file carries the claim.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CydeVo;
using CydeVo.Model;
using NorroTra.Modules.Billing;
using NorroTra.Modules.Ledger;
using NorroTra.Modules.Pos;
using ZendeTor;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class CarrierRefundTests
    {
        [Fact]
        public void CarrierRefundTakesThePaymentOffTheChargeAndShowsInTheCarrierLedger()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                // Medicare's check 2 paid 36.00 of Schmidt's charge 4.
                List<CheckDetailForPatient> lines;
                using (var bp = new CheckBp(user.ConnectionString))
                    lines = bp.GetCheckDetailForPatient(2, 4);
                // Assert.Single both checks that there is one line and returns it; its balance is
                // kept to compare after the refund.
                var line = Assert.Single(lines);
                Assert.Equal(4, line.ChargeID);
                Assert.Equal(36m, line.CheckPaid);
                decimal before = line.Balance;

                int method;
                using (var bp = new SettingsBp(user.ConnectionString))
                    method = bp.InsertPmtMethod("REFINS", "REFUND INS", (int)PmtSource.Carrier, (int)PmtType.Refund, false, false);
                // The refund is posted as a negative amount on charge 4, with the check line's
                // bill-to and status.
                var detail = new ClaimChargeDetail(4, -20m, 0m, 0m) { BillToID = line.BillToID, StatusID = line.StatusID, Notes = "REFUND: overpaid", PmtMethodID = method };
                Assert.True(PosHelpers.CreateCarrierRefund(user.CurrentTime.Date, -20m, "overpaid", method, 5, 2, new List<RefundDetail> { new RefundDetail(detail, false, false) }));

                using (var bp = new CheckBp(user.ConnectionString))
                    Assert.Equal(before + 20m, bp.GetCheckDetailForPatient(2, 4).Single().Balance);

                var view = new LedgerView();
                view.Initialize(false, new LedgerOptions { CarrierID = 2 });
                var refunds = new LedgerData(view, new LedgerPresenter(view)) { TabKey = LedgerTab.Refunds };
                refunds.Start();
                Assert.Equal("", refunds.LoadDataError ?? "");
                // Posted as -20 but listed in the ledger as a positive 20.
                Assert.Equal(20m, Assert.Single(refunds.CheckRefunds).Amount);
                var refunded = Assert.Single(refunds.CheckRefundPmts);
                Assert.Equal((20m, 4, "Schmidt, Greta"), (refunded.Amount, refunded.ChargeID, refunded.PatLabel));

                var balances = new LedgerData(view, new LedgerPresenter(view)) { TabKey = LedgerTab.Balances };
                balances.Start();
                var rows = balances.BalanceDt.Rows.Cast<System.Data.DataRow>().ToList();
                // Only rows with a positive ChargeID are summed, and their ChgBalance must equal
                // the Balance of the last row.
                Assert.Equal(rows.Where(r => (int)r["ChargeID"] > 0).Sum(r => (decimal)r["ChgBalance"]), (decimal)rows.Last()["Balance"]);
            }
        }

        [Fact]
        public void EdiTestOfABilledClaimLogsItsTestFile()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                // A bill master is made and a claim built from it, billed to the primary; a
                // positive ID means it was created.
                int claimId = BillingHelpers.CreateClaim(2, BillingHelpers.CreateBillMaster(1, 2, 1), BillTo.Primary, 2, 0);
                Assert.True(claimId > 0);
                using (var bp = new CommonBp(user.ConnectionString))
                {
                    int logId = bp.InsertEdiTestLog(1, claimId);
                    // The log starts incomplete; QueueEdiTest runs it, and the log is then read
                    // again for its result.
                    Assert.False(bp.GetEdiTestLog(logId).Complete);
                    Assert.True(user.QueueEdiTest(logId).Value);
                    var log = bp.GetEdiTestLog(logId);
                    Assert.True(log.Complete && log.Success);
                    Assert.Equal(claimId, log.ClaimID);
                    // The test file must hold the claim's CLM segment, keyed by the claim ID.
                    Assert.Contains($"~CLM*{claimId}*", log.Data);
                    Assert.Contains("*T*:~", log.Data);
                }
            }
        }
    }
}

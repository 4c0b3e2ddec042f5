/*
 * Posts remittance money where the remittance does not name the charge, and posts a write-off from
 * the ledger's payment panel, both against a locally started API server. In the first test an ERN
 * line is pointed at a charge by hand and turned into a master check. A carrier check is made from
 * that master check and applied to the charge, and the ledger must then show the payment. In the
 * second test the ledger must show a write-off that leaves the charge with no balance.
 */
using System;
using System.Linq;
using CydeVo;
using NorroTra.Modules.Ern;
using NorroTra.Modules.Ledger;
using NorroTra.Modules.Payments;
using ZendeTor;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// Serialised with the other tests that set the shared user that the modules read.
    /// </summary>
    [Collection("TheUser")]
    public class ErnUnmatchedTests
    {
        [Fact]
        public void AnErnLineWithoutAChargeIsPostedToTheChargeItsLookupPicks()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                // ERN 4350 pays a 11/24/2026 manipulation for a claim with no patient: its line's
                // ChargeID lookup picks Schmidt, then her charge of that date, as ErnView does.
                var dos = new DateTime(2026, 11, 24);
                int chargeId;
                using (var bp = new ChargeBp(user.ConnectionString))
                    chargeId = bp.GetChargeStmts(4, dos, dos).Single(c => c.CPTCode == "98940").ChargeID;
                string first = "", last = "", acct = "";
                NorroTra.Methods.GetPatientName(4, ref first, ref last, ref acct);
                Assert.Equal("1004 Schmidt", acct + " " + last);
                using (var bp = new ClaimBp(user.ConnectionString))
                {
                    // No claim links to the charge, so only the manual UpdateErnTran below ties
                    // the ERN line to it.
                    Assert.Empty(bp.GetChargeClaimIDs(chargeId));
                    Assert.True(bp.UpdateErnTran(4350, chargeId, 0));
                }

                int groupCheckId;
                using (var process = new ErnCreateCheck(4350, 2, 0, 0))
                {
                    process.Start();
                    groupCheckId = process.GroupCheckID;
                }
                using (var bp = new CheckBp(user.ConnectionString))
                {
                    // The master check's Posted total of 30 is the amount from the one line, now
                    // matched to the charge.
                    Assert.Equal(30m, bp.GetGroupCheck(groupCheckId).Posted);
                    var made = bp.CreateCheckFromGroupCheck("sysadmin", groupCheckId, 2);
                    // Every apply result must carry an empty ErrDesc; any error text fails the
                    // test and is shown.
                    Assert.All(bp.ApplyCheck(made.CheckID, "sysadmin", new System.Collections.Generic.List<int> { chargeId }), r => Assert.Equal("", r.ErrDesc));
                }
                // The ERN leaves the unprocessed list; the ledger shows the payment and the CO-45 adjustment.
                using (var bp = new ClaimBp(user.ConnectionString))
                    Assert.Equal(1, bp.GetErnSummaryList().Sum(s => s.Count));
                var view = new LedgerView();
                view.Initialize(false, new LedgerOptions(4));
                view.GetDateRange(LedgerTab.Charges).DateFrom = dos;
                var data = new LedgerData(view, new LedgerPresenter(view)) { TabKey = LedgerTab.Charges };
                data.Start();
                Assert.Equal("", data.LoadDataError ?? "");
                var charge = data.ChargeData.Single(c => c.ChargeID == chargeId);
                Assert.Equal(30m, charge.Paid);
                // Paid is 30; the remaining 7.5 is what the charge still owes after the payment
                // and the CO-45 adjustment.
                Assert.Equal(7.5m, charge.Balance);
            }
        }

        [Fact]
        public void LedgerWriteOffBalanceOffersTheWriteOffMethodsAndPostsAWriteOff()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                TestLogin.LogIn(server);
                // Ledger → a charge's Write-Off Balance opens the detail panel for a write-off, as
                // ChargePanelView.ShowDetail does, and applies it as its SavePmt does.
                using (var panel = new PmtDetailView())
                {
                    panel.Initialize(PmtType.WriteOff, 4);
                    panel.WriteOff = 35m;
                    // With no method chosen, a write-off panel for patient 4 defaults to method
                    // 4650, and the payment below is saved with that default.
                    Assert.Equal(4650, panel.WoMethodID);
                    int pmtId = PaymentHelpers.InsertPayment(4, DateTime.Today, panel.WoMethodID, panel.WriteOff, "", "small balance", panel.WoReasonID);
                    // The payment only reaches the charge through this link row; the call returns
                    // true when the row is saved.
                    Assert.True(PaymentHelpers.InsertPmtCharge(pmtId, 3, panel.WriteOff, 0).Value);
                }
                var view = new LedgerView();
                view.Initialize(false, new LedgerOptions(4));
                view.GetDateRange(LedgerTab.Charges).DateFrom = new DateTime(2026, 11, 24);
                var data = new LedgerData(view, new LedgerPresenter(view)) { TabKey = LedgerTab.Charges };
                data.Start();
                var charge = data.ChargeData.Single(c => c.ChargeID == 3);
                Assert.Equal(35m, charge.WriteOff);
                // A write-off of 35 leaving a balance of 0 means charge 3 owed exactly 35 before
                // it.
                Assert.Equal(0m, charge.Balance);
            }
        }
    }
}

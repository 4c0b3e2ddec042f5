using System.Linq;
using CydeVo;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class BillingWalkTests
    {
        [Fact]
        public void AdjustmentWithANewAmountIsReappliedToItsChargeUpToTheBalance()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                // Ledger → Payments → Edit Payment on Nguyen's $5 adjustment (charge 1, balance $15): 5 → 8, then 30.
                decimal Charge(string field) => (decimal)server.Records("charges").First(c => (int)c["ID"] == 1)[field];
                using (var bp = new PaymentBp(user.ConnectionString))
                {
                    var pmt = bp.GetPayment(2);
                    Assert.True(bp.UpdatePayment(2, pmt.PaymentDate.Value, pmt.PmtMethodID, 8m, pmt.RefNo, pmt.Notes, pmt.PmtReasonID));
                    Assert.True(bp.ReapplyPayment("frontdesk", 2));
                    Assert.Equal(8m, Charge("Adj"));
                    Assert.Equal(12m, Charge("Balance"));

                    Assert.True(bp.UpdatePayment(2, pmt.PaymentDate.Value, pmt.PmtMethodID, 30m, pmt.RefNo, pmt.Notes, pmt.PmtReasonID));
                    Assert.True(bp.ReapplyPayment("frontdesk", 2));
                    Assert.Equal(0m, Charge("Balance"));
                    var after = bp.GetPayment(2);
                    Assert.Equal(20m, after.Applied);
                    Assert.Equal(10m, after.Credit);
                }
            }
        }
        [Fact]
        public void CheckDateAndReferenceEditedAfterApplyingReachTheCheckPayments()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                // Check register → MCARE check #2 (applied, paying Schmidt's payment 3) → new date and reference → Save.
                using (var bp = new CheckBp(user.ConnectionString))
                {
                    var check = bp.GetCheck(2);
                    var orig = check.CheckDate;
                    check.CheckDate = new System.DateTime(2026, 12, 1);
                    check.CheckNo = "MC77813";
                    Assert.True(bp.UpdateCheck(check));
                    Assert.True(bp.RefreshCheckCharges(2, orig.ToShortDateString(), "MC77812", "frontdesk"));
                }
                var pmt = server.Records("payments").First(p => (int)p["ID"] == 3);
                Assert.Equal(new System.DateTime(2026, 12, 1), (System.DateTime)pmt["PaymentDate"]);
                Assert.Equal("MC77813", (string)pmt["RefNo"]);
                Assert.All(server.Records("pmtcharges").Where(a => (int)a["PmtID"] == 3), a => Assert.Equal("MC77813", (string)a["RefNo"]));
            }
        }
    }
}

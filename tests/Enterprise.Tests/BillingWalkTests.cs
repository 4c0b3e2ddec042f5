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
    }
}

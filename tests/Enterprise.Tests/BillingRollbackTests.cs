using System.Collections.Generic;
using System.Linq;
using CydeVo;
using CydeVo.Model;
using NorroTra.Modules.Billing;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class BillingRollbackTests
    {
        [Fact]
        public void RolledBackAndDeletedClaimMakesItsChargesBillableAgain()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                List<int> Billable()
                {
                    using (var bp = new ChargeBp(user.ConnectionString))
                        return bp.GetChargesForBulkBilling("").Select(c => c.ChargeID).OrderBy(id => id).ToList();
                }
                // Schmidt's unbilled Medicare visit (charges 2 and 3) billed in a batch of its own.
                Assert.Equal(new[] { 2, 3 }, Billable());
                int batch = BillingHelpers.CreateBillMaster(1, 2, 1);
                int claimId = BillingHelpers.CreateClaim(2, batch, BillTo.Primary, 2, 0);
                Assert.True(claimId > 0);
                Assert.Empty(Billable());

                // History's Delete Claim and Rollback Charges: the batch's claims, rolled back, then deleted.
                List<int> claims;
                using (var bp = new ClaimBp(user.ConnectionString))
                    claims = bp.GetBillDetailList(batch);
                Assert.Equal(new[] { claimId }, claims);
                Assert.True(BillingHelpers.RollbackClaims(claims));
                // Rolled back, the claim leaves its batch not yet sent, so the batch's 837 no longer bills it.
                using (var bp = new ClaimBp(user.ConnectionString))
                    Assert.Empty(bp.GetBillDetailList(batch));
                Assert.DoesNotContain(BillingResubmitTests.Edi837(user, batch).Split('~'), s => s.StartsWith("CLM*"));
                Assert.True(BillingHelpers.DeleteClaims(claims).Value);

                Assert.Equal(new[] { 2, 3 }, Billable());
                Assert.All(server.Records("charges").Where(c => (int)c["ID"] == 2 || (int)c["ID"] == 3), c => Assert.Equal(5, (int)c["StatusID"]));
                Assert.DoesNotContain(server.Records("claimtrans"), t => (int)t["ClaimID"] == claimId);

                // Billed again, the visit makes a new claim of both charges.
                int againBatch = BillingHelpers.CreateBillMaster(1, 2, 1);
                int again = BillingHelpers.CreateClaim(2, againBatch, BillTo.Primary, 2, 0);
                Assert.True(again > 0);
                Assert.Equal(2, server.Records("claimtrans").Count(t => (int)t["ClaimID"] == again));
                Assert.Equal(new[] { $"CLM*{again}" }, BillingResubmitTests.Edi837(user, againBatch).Split('~').Where(s => s.StartsWith("CLM*")).Select(s => string.Join("*", s.Split('*').Take(2))));
            }
        }
    }
}

using System.Linq;
using CydeVo;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class BillingWalkTests
    {
        [Fact]
        public void ResetChargeGroupReturnsTheVisitToTheListUncompleted()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                var group = server.Records("chargegroups").First(g => (int)g["ChargeGroupID"] == 1);
                group["Complete"] = true;
                group["Processed"] = true;
                using (var bp = new ChargeBp(user.ConnectionString))
                {
                    Assert.DoesNotContain(bp.GetPendingChargeGroupList(), g => g.ChargeGroupID == 1);
                    // Charge Entry → a visit's menu → Reset These Charges.
                    Assert.True(bp.ResetChargeGroup(1, "frontdesk"));
                    Assert.Contains(bp.GetPendingChargeGroupList(), g => g.ChargeGroupID == 1);
                }
                Assert.False((bool)group["Complete"]);
                Assert.Equal("frontdesk", (string)group["ResetBy"]);
            }
        }
    }
}

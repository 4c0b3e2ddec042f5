using System.Linq;
using CydeVo;
using NorroTra;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The office screens' deletes and flags that go by the record's ID in the path: a master
    /// check and a check adjustment (Check Register), a tax (Products and Services), a fee
    /// schedule's DMPO flag.
    /// </summary>
    [Collection("TheUser")]
    public class OfficeDeleteTests
    {
        [Fact]
        public void DeletedMasterCheckGoesWithItsAdjustmentsAndAVoidedOneIsKnown()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                using (var bp = new CheckBp(user.ConnectionString))
                {
                    int adj = bp.InsertGroupCheckAdj(1, true, "L6", "PLB1", 2m, "interest");
                    Assert.Contains(adj, bp.GetGroupCheckAdjList(1).Select(a => a.ID));
                    Assert.True(bp.DeleteGroupCheckAdj(adj));
                    Assert.DoesNotContain(adj, bp.GetGroupCheckAdjList(1).Select(a => a.ID));
                    Assert.False(bp.GroupCheckVoided(1));
                }
                Assert.True(Methods.DeleteGroupCheck(1));
                using (var bp = new CheckBp(user.ConnectionString))
                {
                    Assert.Null(bp.GetGroupCheckLess(1));
                    Assert.Empty(bp.GetGroupCheckAdjList(1));
                }
            }
        }

        [Fact]
        public void TaxOnAnItemIsNotDeletedUntilTheItemLeavesIt()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                var inv = user.InventoryData;
                Assert.Equal(1, inv.GetItemTaxes(5).Single().TaxID);
                var refused = inv.DeleteTax(1);
                Assert.False(refused.Value);
                Assert.StartsWith("Tax is in use", refused.Reason);
                Assert.True(inv.DeleteTax(2).Value);
                inv.Refresh();
                Assert.Equal(new[] { 1 }, inv.GetTaxList().Select(t => t.ID));
            }
        }

        [Fact]
        public void OnlyOneFeeScheduleKeepsTheDmpoFlag()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                var inv = user.InventoryData;
                inv.GetFeeSchedList();
                inv.UpdateDmpoFeeSched(1);
                inv.UpdateDmpoFeeSched(2);
                inv.Refresh();
                Assert.Equal(new[] { 2 }, inv.GetFeeSchedList().Where(f => f.DMPO).Select(f => f.ID));
            }
        }
    }
}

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
        /// <summary>
        /// Check Search → Delete on master check 1, which holds an adjustment, answered Yes: the check and
        /// its adjustments are gone.
        /// </summary>
        [Fact]
        public void DeletedMasterCheckGoesWithItsAdjustments()
        {
            using (var server = new ApiServer.Server().Start(0))
                LedgerEditChargeTests.InMainWindow(server, user =>
                {
                    using (var bp = new CheckBp(user.ConnectionString))
                        bp.InsertGroupCheckAdj(1, true, "L6", "PLB1", 2m, "interest");
                    Assert.Contains(server.Records("groupcheckadjs"), a => (int)a["GroupCheckID"] == 1);
                    var delete = user.MainPresenter.GetType().GetMethod("CheckSearchView_OnDelete", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => delete.Invoke(user.MainPresenter, new object[] { null, new CheckSearchEventArgs("Master check 1", 0, 1, 0, 0, 0) }),
                        ViewParts.PressYes));
                    Assert.DoesNotContain(server.Records("groupchecks"), c => (int)c["ID"] == 1);
                    Assert.DoesNotContain(server.Records("groupcheckadjs"), a => (int)a["GroupCheckID"] == 1);
                });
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

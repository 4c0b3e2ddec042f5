/*
 * Checks that a claim made through the billing helpers appears on the ledger's Claims tab with the
 * claim, patient and billing-type IDs that the tab's row menu reads. The billing type is checked
 * against the stored case record.
 */
using System.Linq;
using CydeVo;
using NorroTra.Modules.Billing;
using NorroTra.Modules.Ledger;
using ZendeTor;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class ClaimMenuTests
    {
        [Fact]
        public void PatientLedgerClaimCarriesWhatItsRowMenuReads()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                // Schmidt's Medicare visit (charges 2 and 3) billed on a claim.
                int claimId = BillingHelpers.CreateClaim(2, BillingHelpers.CreateBillMaster(1, 2, 1), BillTo.Primary, 2, 0);
                Assert.True(claimId > 0);

                var view = new LedgerView();
                view.Initialize(false, new LedgerOptions(4));
                var data = new LedgerData(view, new LedgerPresenter(view)) { TabKey = LedgerTab.Claims };
                data.Start();
                // Null is folded to empty, so a failed load shows its message in this assertion
                // instead of failing later at the Claims list.
                Assert.Equal("", data.LoadDataError ?? "");
                var claim = Assert.Single(data.Claims);
                // The Claims tab's row menu reads the claim's patient and billing type (EDI here).
                var billType = (int)server.Records("patientcases").Single(c => (int)c["ID"] == 4)["BillTypeID"];
                Assert.Equal((claimId, 4, billType), (claim.ClaimID, claim.PatientID, claim.BillTypeID));
                Assert.Equal(BillingType.EDI, user.Location.GetBillingType(claim.BillTypeID));
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using CydeVo;
using NorroTra.Modules.Ern;
using NorroTra.Modules.Ledger;
using ZendeTor;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class ErnTests
    {
        [Fact]
        public void ProcessedErnPostsItsPaymentsToTheChargesAsTheRemittanceSays()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                // The seed's Medicare ERN pays Schmidt's 10/20/2026 visit: 32.00 of the 45.00
                // manipulation (CO-45 5.00, coinsurance 8.00), 24.00 of the 35.00 therapy (CO-45 5.00, coinsurance 6.00).
                // The seed's other ERN (a claim without a patient, ERN 4350) stays unprocessed.
                using (var bp = new ClaimBp(user.ConnectionString))
                    Assert.Equal(2, bp.GetErnSummaryList().Sum(s => s.Count));

                int groupCheckId;
                var shown = new List<string>();
                using (var process = new ErnCreateCheck(1, 2, 0, 0))
                {
                    process.OnDisplay += (s, e) => shown.Add(e.Value);
                    process.Start();
                    groupCheckId = process.GroupCheckID;
                }
                Assert.True(groupCheckId > 0, string.Join(" / ", shown));

                using (var bp = new CheckBp(user.ConnectionString))
                {
                    var master = bp.GetGroupCheck(groupCheckId);
                    Assert.Equal(56m, master.Amount);
                    Assert.Equal(56m, master.Posted);
                    Assert.Equal(0m, master.Applied);
                    // The register saves a charge's posting as it is edited: amounts and methods, not the charge's own fields.
                    var visit = bp.GetGroupCheckPatients(groupCheckId).Single();
                    Assert.True(bp.UpdateGroupCheckDetail(visit, new CydeVo.Model.GroupCheckDetail(NorroTra.Methods.GetCheckDetail(groupCheckId, 0, 6, 2, 32m, 40m, 0m, "",
                        5m, "", 0, 0m, "", 0, 8m, 3, false, 1, 4, 5, 0, 1, false, 0m, 0, false, ""))));
                    Assert.Equal(80m, bp.GetGroupCheckCharges(groupCheckId).Summary.Single().Total);
                    // Applied as the check register applies a master check: one check per carrier, then its charges.
                    var made = bp.CreateCheckFromGroupCheck("frontdesk", groupCheckId, 2);
                    Assert.Equal(56m, made.Amount);
                    Assert.Equal(80m, made.Total);
                    Assert.All(bp.ApplyCheck(made.CheckID, "frontdesk", new List<int> { 6, 7 }), r => Assert.Equal("", r.ErrDesc));
                    Assert.Equal(0m, bp.GetGroupCheck(groupCheckId).Unapplied);
                }
                using (var bp = new ClaimBp(user.ConnectionString))
                    Assert.Equal(1, bp.GetErnSummaryList().Sum(s => s.Count));

                // The ledger shows what the patient still owes: the coinsurance.
                var view = new LedgerView();
                view.Initialize(false, new LedgerOptions(4));
                view.GetDateRange(LedgerTab.Charges).DateFrom = new DateTime(2026, 10, 20);
                var data = new LedgerData(view, new LedgerPresenter(view)) { TabKey = LedgerTab.Charges };
                data.Start();
                Assert.Equal("", data.LoadDataError ?? "");
                Assert.Equal(8m, data.ChargeData.Single(c => c.ChargeID == 6).Balance);
                Assert.Equal(6m, data.ChargeData.Single(c => c.ChargeID == 7).Balance);
                Assert.Equal(32m, data.ChargeData.Single(c => c.ChargeID == 6).Paid);
            }
        }

        /// <summary>
        /// Unprocessed ERNs → an ERN processed into a master check whose carrier check is made →
        /// Reprocess ERN File lists the carrier checks made from it (the row keeps the master
        /// check's ID), not a check of that number made elsewhere.
        /// </summary>
        [Fact]
        public void ReprocessErnFileListsTheCarrierChecksMadeFromTheErn()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                int groupCheckId;
                using (var process = new ErnCreateCheck(1, 2, 0, 0))
                {
                    process.Start();
                    groupCheckId = process.GroupCheckID;
                }
                using (var bp = new CheckBp(user.ConnectionString))
                {
                    var made = bp.CreateCheckFromGroupCheck("sysadmin", groupCheckId, 2);
                    Assert.Equal(new[] { made.CheckID }, bp.GetCheckList(new List<int> { groupCheckId }).Select(c => c.CheckID));
                }
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CydeVo;
using Infragistics.Win.UltraWinGrid;
using NorroTra;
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
        /// The seed's Medicare check #2 (Schmidt's $36 line) voided, then the Medicare ERN made into a
        /// carrier check: the new check has a number of its own and lists only the ERN's lines.
        /// </summary>
        [Fact]
        public void CheckMadeAfterAVoidGetsANewNumber()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                using (var process = new ErnCreateCheck(1, 2, 0, 0))
                {
                    process.Start();
                    using (var bp = new CheckBp(user.ConnectionString))
                    {
                        bp.VoidCheck("frontdesk", "Wrong carrier", 2);
                        var made = bp.CreateCheckFromGroupCheck("frontdesk", process.GroupCheckID, 2);
                        Assert.NotEqual(2, made.CheckID);
                        Assert.Equal(new[] { 6, 7 }, bp.GetCheckCharges(made.CheckID).CheckDetails.Select(d => d.ChargeID).OrderBy(i => i));
                        Assert.Empty(bp.GetCheckCharges(2).CheckDetails);
                    }
                }
            }
        }

        /// <summary>
        /// Unprocessed ERNs → an ERN processed into a master check whose carrier check is made →
        /// Reprocess ERN File, answered Yes to see the checks: the listing holds the carrier checks
        /// made from it (the row keeps the master check's ID), not a check of that number made elsewhere.
        /// </summary>
        [Fact]
        public void ReprocessErnFileListsTheCarrierChecksMadeFromTheErn()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                int groupCheckId, made;
                using (var process = new ErnCreateCheck(1, 2, 0, 0))
                {
                    process.Start();
                    groupCheckId = process.GroupCheckID;
                }
                using (var bp = new CheckBp(user.ConnectionString))
                    made = bp.CreateCheckFromGroupCheck("sysadmin", groupCheckId, 2).CheckID;

                var listed = new List<int>();
                Reprocess(1, dialog =>
                {
                    foreach (var list in ViewParts.Descendants(dialog).OfType<UltraGrid>()) listed.AddRange(list.Rows.Select(r => r.GInt("CheckID")));
                    return false;
                });
                Assert.Equal(new[] { made }, listed);
            }
        }

        /// <summary>
        /// Unprocessed ERNs → the MC002 file's check → Reprocess ERN File, answered Yes: by the time the
        /// program says the file is set to be reprocessed, none of its checks or lines are left and the
        /// file is queued again.
        /// </summary>
        [Fact]
        public void ReprocessedErnFileLeavesNoneOfItsChecksAndIsQueuedAgain()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                TestLogin.LogIn(server);
                bool gone = false, queued = false;
                var messages = Reprocess(1, dialog =>
                {
                    gone = !server.Records("ernchecks").Any(c => (int)c["ERNFileID"] == 1) && !server.Records("erntrans").Any(t => (int)t["ERNCheckID"] == 1);
                    queued = server.Records("ernfiles").Any(f => (string)f["FileName"] == "MC002_20261204.835" && !(bool)f["Processed"]);
                    return false;
                });
                Assert.Equal(new[] { "Reprocess ERN File" }, messages.Select(m => m.Split(':')[0]));
                Assert.True(gone);
                Assert.True(queued);
            }
        }

        /// <summary>
        /// Schmidt's Medicare charges billed, then Unprocessed ERNs → her ERN claim's patient search
        /// picks her, and the billed claim is chosen: each ERN line keeps the charge of its own CPT code.
        /// </summary>
        [Fact]
        public void RelinkedErnClaimGivesEachLineTheChargeOfItsCode()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                TestLogin.LogIn(server);
                LedgerEditChargeTests.CreateClaims(server, "Electronic");
                var context = SynchronizationContext.Current;
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                try
                {
                    using (var form = new Form())
                    {
                        var view = new ErnView { Dock = DockStyle.Fill };
                        form.Controls.Add(view);
                        form.Show();
                        view.Initialize(12, 2026);
                        var grid = ViewParts.Part<UltraGrid>(view, "ListGrid");
                        ViewParts.PumpUntil(() => grid.Rows.Any(r => r.GId() == 1), 30);
                        grid.ActiveRow = grid.Rows.First(r => r.GId() == 1);
                        LedgerEditChargeTests.ClosingDialogs(() => typeof(ErnView).GetMethod("PatSearch_RecSelected", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { 1, 4 }),
                            dialog => dialog.Text == "Select a Claim" && SchedReportFixTests.PressSelect(dialog));
                    }
                }
                finally
                {
                    SynchronizationContext.SetSynchronizationContext(context);
                }
                int claimId = (int)server.Records("ernclaims").Single(c => (int)c["ID"] == 1)["ClaimID"];
                var lines = server.Records("claimtrans").Where(l => (int)l["ClaimID"] == claimId).ToList();
                var trans = server.Records("erntrans").Where(t => (int)t["ERNClaimID"] == 1).OrderBy(t => (int)t["ID"]).ToList();
                Assert.Equal(new[] { "98940", "97140" }, trans.Select(t => (string)t["CPTCode"]));
                Assert.Equal(trans.Select(t => (int)lines.Single(l => (string)l["CPTCode"] == (string)t["CPTCode"])["ChargeID"]), trans.Select(t => (int)t["ChargeID"]));
            }
        }

        /// <summary>
        /// Unprocessed ERNs for 12/2026 → the ERN file's row → Reprocess ERN File, each Yes clicked; every
        /// other dialog goes to <paramref name="answer"/> first and is closed unless it takes it.
        /// </summary>
        private static List<string> Reprocess(int ernFileId, Func<Form, bool> answer)
        {
            var context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            try
            {
                using (var form = new Form())
                {
                    var view = new ErnView { Dock = DockStyle.Fill };
                    form.Controls.Add(view);
                    form.Show();
                    view.Initialize(12, 2026);
                    var grid = ViewParts.Part<UltraGrid>(view, "ListGrid");
                    ViewParts.PumpUntil(() => grid.Rows.Any(r => r.GInt("ERNFileID") == ernFileId), 30);
                    grid.ActiveRow = grid.Rows.First(r => r.GInt("ERNFileID") == ernFileId);
                    return LedgerEditChargeTests.ClosingDialogs(() => typeof(ErnView).GetMethod("HandleMainToolClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { "reproc" }),
                        dialog => ViewParts.PressYes(dialog) || answer(dialog));
                }
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }
    }
}

using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CydeVo;
using NorroTra.Modules.Billing;
using NorroTra.Modules.Setup;
using ZendeTor;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class BillingResubmitTests
    {
        private static string Edi837(IUserInfo user, int batch)
        {
            using (var bp = new BillingBp(user.ConnectionString)) Assert.True(bp.QueueEdiProcessing(user.Location.ID, batch).Value);
            using (var bp = new ClaimBp(user.ConnectionString)) return bp.GetEdiFileData(batch);
        }

        /// <summary>
        /// A claim's Box 22 (Resubmission Code 7 with the payer's claim number, saved in its own
        /// screen) makes its 837 a replacement claim: frequency 7 and REF*F8 with that number.
        /// </summary>
        [Fact]
        public void EdiFileOfAReplacementClaimSendsItsCodeAndReference()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                int batch = BillingHelpers.CreateBillMaster(1, 2, 1);
                int claimId = BillingHelpers.CreateClaim(2, batch, BillTo.Primary, 2, 0);
                using (var form = new Form())
                using (var view = new ResubCodeView())
                {
                    form.Controls.Add(view);
                    form.Show();
                    view.Initialize(claimId);
                    ViewParts.Part<Control>(view, "RefNoEditor").Text = "MC99887766";
                    view.GetType().GetMethod("SaveButton_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { view, EventArgs.Empty });
                }
                var segments = Edi837(user, batch).Split('~');
                Assert.StartsWith($"CLM*{claimId}*", segments.Single(s => s.StartsWith("CLM*")));
                Assert.Contains("*11:B:7*", segments.Single(s => s.StartsWith("CLM*")));
                Assert.Equal("REF*F8*MC99887766", segments[Array.FindIndex(segments, s => s.StartsWith("CLM*")) + 1]);
            }
        }

        /// <summary>
        /// The ledger's Rollback of a claim in a batch not yet sent: the claim leaves the batch, so
        /// that its charges, billed again in a new batch, are not also sent with the first one.
        /// </summary>
        [Fact]
        public void RolledBackClaimLeavesItsUnsentBatch()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                int batch = BillingHelpers.CreateBillMaster(1, 2, 1);
                int claimId = BillingHelpers.CreateClaim(2, batch, BillTo.Primary, 2, 0);
                Assert.True(BillingHelpers.RollbackClaims(claimId));
                using (var bp = new ClaimBp(user.ConnectionString)) Assert.Empty(bp.GetBillDetailList(batch));

                int again = BillingHelpers.CreateBillMaster(1, 2, 1);
                int rebilled = BillingHelpers.CreateClaim(2, again, BillTo.Primary, 2, 0);
                Assert.True(rebilled > 0);
                Assert.DoesNotContain(Edi837(user, batch).Split('~'), s => s.StartsWith("CLM*"));
                Assert.Equal(new[] { $"CLM*{rebilled}" }, Edi837(user, again).Split('~').Where(s => s.StartsWith("CLM*")).Select(s => string.Join("*", s.Split('*').Take(2))));
            }
        }

        /// <summary>
        /// EDI Settings → Add EDI Setup named as an existing one: the program's message shows when
        /// the name is left and once more when the EDI House box is left for the name; the box
        /// left again (the focus handed back to the name when the message closes) shows no more,
        /// and the setup renamed is saved.
        /// </summary>
        [Fact]
        public void EdiSetupRenamedAfterTheDuplicateMessageIsSaved()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                TestLogin.LogIn(server);
                using (var form = new Form())
                {
                    var view = new EdiSetupView { Dock = DockStyle.Fill };
                    form.Controls.Add(view);
                    form.Show();
                    view.Initialize("edi", form);
                    var on = BindingFlags.Instance | BindingFlags.NonPublic;
                    void Focus(string field, bool enter) => typeof(Control).GetMethod(enter ? "OnEnter" : "OnLeave", on)
                        .Invoke(view.Controls.Find(field, true).Single(), new object[] { EventArgs.Empty });
                    var messages = LedgerEditChargeTests.ClosingDialogs(() =>
                    {
                        view.GetType().GetMethod("HandleToolClick", on).Invoke(view, new object[] { "add" });
                        Focus("DescriptionEditor", true);
                        view.Controls.Find("DescriptionEditor", true).Single().Text = "clearinghouse";
                        Focus("DescriptionEditor", false);
                        Focus("EdiHouseEditor", true);
                        Focus("EdiHouseEditor", false);
                        Focus("EdiHouseEditor", false);
                        Focus("DescriptionEditor", true);
                        view.Controls.Find("DescriptionEditor", true).Single().Text = "Backup house";
                        Focus("DescriptionEditor", false);
                    });
                    Assert.Equal(new[] { "Add EDI Setup", "Add EDI Setup" }, messages.Select(m => m.Split(':')[0]));
                    Assert.Equal(new[] { "Backup house", "Clearinghouse" }, server.Records("edisetups").Select(r => (string)r["Description"]).OrderBy(d => d));
                }
            }
        }
    }
}

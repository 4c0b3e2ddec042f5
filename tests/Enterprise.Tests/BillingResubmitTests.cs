/*
 * Checks that a claim given a resubmission code and a payer reference in its Box 22 screen goes
 * out in the batch's 837 as a replacement claim. The Edi837 helper queues the batch for EDI
 * processing and returns the file text. The test splits that text into segments on '~' and checks
 * the claim's CLM segment and the REF segment that follows it.
 */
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
        internal static string Edi837(IUserInfo user, int batch)
        {
            // Queueing must report true before the file data is read; the rollback tests also call
            // this helper to see which claims a batch still bills.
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
                    // SaveButton_Click is non-public, so it is invoked by reflection with the view
                    // as sender, while the form is still shown and before the using blocks dispose
                    // both.
                    view.GetType().GetMethod("SaveButton_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { view, EventArgs.Empty });
                }
                var segments = Edi837(user, batch).Split('~');
                Assert.StartsWith($"CLM*{claimId}*", segments.Single(s => s.StartsWith("CLM*")));
                Assert.Contains("*11:B:7*", segments.Single(s => s.StartsWith("CLM*")));
                // The REF*F8 segment must come directly after the CLM segment, found at the CLM
                // segment's index plus one.
                Assert.Equal("REF*F8*MC99887766", segments[Array.FindIndex(segments, s => s.StartsWith("CLM*")) + 1]);
            }
        }
    }
}

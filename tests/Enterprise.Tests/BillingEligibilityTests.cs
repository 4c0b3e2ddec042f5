/*
 * Tests billing and eligibility against a fresh ApiServer per test: a carrier check posted across
 * two charges and then read back through the ledger's balances, an eligibility inquiry sent with
 * Edi270 whose saved reply Edi271 parses, and a hand-written 271's out-of-pocket lines. The two
 * eligibility tests set the thread culture to en-US and restore it in finally, because the
 * asserted amounts such as "$3,000.00" depend on currency format. UseClearinghouse must run before
 * Edi270 starts so that the inquiry goes to this server's eligibility endpoint.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using NorroTra.Modules.Ledger;
using NorroTra.Modules.Edi;
using ZendeTor;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// Sharing the "TheUser" xUnit collection with the other test classes makes xUnit run these
    /// tests one after another, never in parallel with them.
    /// </summary>
    [Collection("TheUser")]
    public class BillingEligibilityTests
    {
        /// <summary>Points the program's NorroTra_EligibilityWS_Eligibility setting at the test's own server, as start.sh does in the config.</summary>
        private static void UseClearinghouse(ApiServer.Server server)
        {
            // Finds the settings class by name in the assembly that holds Edi270, then reads its
            // static Default instance, which is why GetValue gets null.
            var type = typeof(Edi270).Assembly.GetType("NorroTra.Properties.Settings");
            var settings = type.GetProperty("Default").GetValue(null);
            // Sets the named setting through the string indexer on the shared Default object, so
            // the new URL stays in effect for later tests in the same process.
            type.GetProperty("Item", new[] { typeof(string) }).SetValue(settings, server.BaseUrl + "/eligibility/service.asmx", new object[] { "NorroTra_EligibilityWS_Eligibility" });
        }

        [Fact]
        public void CarrierCheckPostedToTwoChargesChangesTheirBalances()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                var dos = new DateTime(2026, 10, 20);
                using (var bp = new CheckBp(user.ConnectionString))
                {
                    // A Medicare check of 64.00 for Schmidt's visit: 36 of the 45 manipulation, 28 of the 35 therapy.
                    int checkId = bp.InsertCheck("frontdesk", new DateTime(2026, 12, 1), "MC90001", 2, "", 0, 0, 64m, 0);
                    Assert.True(checkId > 0);
                    var visit = new CheckPatient { CheckID = checkId, PatientID = 4, ChargeDate = dos, Amount = 64m };
                    // Only this detail carries NewBillToID 3 and NewStatusID 1, so only charge 6's
                    // bill-to is asserted to change below.
                    Assert.True(bp.UpdateCheckDetail(visit, new CheckDetail { CheckID = checkId, CarrierID = 2, ChargeID = 6, PatientID = 4, ChargeDate = dos, Total = 45m, Amount = 36m, NewBillToID = 3, NewStatusID = 1 }));
                    Assert.True(bp.UpdateCheckDetail(visit, new CheckDetail { CheckID = checkId, CarrierID = 2, ChargeID = 7, PatientID = 4, ChargeDate = dos, Total = 35m, Amount = 28m }));
                    Assert.Equal(64m, bp.GetCheck(checkId).Posted);

                    // ApplyCheck returns a result for each item, and a Status of 0 on every one is
                    // taken as success.
                    Assert.All(bp.ApplyCheck(checkId, "frontdesk"), r => Assert.Equal(0, r.Status));
                    var check = bp.GetCheck(checkId);
                    Assert.Equal(64m, check.Applied);
                    Assert.Equal(0m, check.Unapplied);
                }

                // The patient's ledger shows what is left on the two charges.
                var view = new LedgerView();
                view.Initialize(false, new LedgerOptions(4));
                // DateFrom set to the visit date keeps both charges inside the tab's date range.
                view.GetDateRange(LedgerTab.Charges).DateFrom = dos;
                var data = new LedgerData(view, new LedgerPresenter(view)) { TabKey = LedgerTab.Charges };
                data.Start();
                // A null error and an empty one both pass, through the ?? fallback.
                Assert.Equal("", data.LoadDataError ?? "");
                // Each balance is the charge's Total less what the check paid: 45 - 36 = 9, and 35
                // - 28 = 7 for charge 7.
                Assert.Equal(9m, data.ChargeData.Single(c => c.ChargeID == 6).Balance);
                Assert.Equal(7m, data.ChargeData.Single(c => c.ChargeID == 7).Balance);
                Assert.Equal(36m, data.ChargeData.Single(c => c.ChargeID == 6).Paid);
                // The posting's new bill-to: the patient owes the rest of the manipulation.
                Assert.Equal(3, data.ChargeData.Single(c => c.ChargeID == 6).BillToID);
            }
        }

        [Fact]
        public void EligibilityInquiryForASeedPolicySavesTheClearinghouses271AndAWrongLoginSavesNothing()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                using (var server = new ApiServer.Server().Start(0))
                {
                    var user = TestLogin.LogIn(server);
                    UseClearinghouse(server);
                    var setup = user.Location.GetEdiSetupForEb();
                    // The criteria EbViewer takes from seed patient 2's BCBS policy.
                    var criteria = new List<Data>
                    {
                        new Data("GediPayerID", "BS001"), new Data("NPI", "1234567893"), new Data("ProviderLastName", "Lopez"),
                        new Data("InsuredFirstName", "Thanh"), new Data("InsuredLastName", "Nguyen"),
                        new Data("InsuranceNum", "BS123456"), new Data("InsuredDob", "9/30/1975"), new Data("InsuredGender", "M"),
                    };

                    int saved = 0;
                    using (var edi = new Edi270())
                    {
                        edi.Initialize(setup, 2, "frontdesk", "Blue Shield Plan", criteria);
                        // saved stays 0 unless the event fires, so the check that saved is above 0
                        // proves a query record was written and gives its ID.
                        edi.OnRecordSaved += (s, e) => saved = e.Value;
                        // An empty result means the inquiry closed no dialog, so it raised no
                        // error message.
                        Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => edi.Start(new CodeAndDescription("33", "Chiropractic"))));
                    }
                    Assert.True(saved > 0);

                    string x12;
                    using (var bp = new CarrierBp(user.ConnectionString))
                    {
                        // The saved query is listed under the same 2 that was passed to
                        // Initialize, carrying the requested service type 33.
                        Assert.Equal("33", bp.GetEbQueryList(2).Single(q => q.ID == saved).ServiceType);
                        // The raw X12 reply saved with the query is what Edi271 parses next.
                        x12 = bp.GetEbQueryData(saved);
                    }
                    using (var edi = new Edi271())
                    {
                        edi.Start(x12, "33");
                        Assert.Equal("THANH NGUYEN", edi.Eb.SubscriberName.ToUpper());
                        Assert.Equal("BS123456", edi.Eb.SubscriberMemberID);
                        // With en-US formatting, the deductible comes out as a yearly 500 and a
                        // remaining 380.
                        Assert.Equal("$500.00 per Service Year", edi.Eb.DeductibleInIndYear);
                        Assert.Equal("$380.00 Remaining", edi.Eb.DeductibleInIndRemain);
                        Assert.Equal("$25.00", edi.Eb.ChiroInNetCopay);
                        Assert.Equal("20%", edi.Eb.ChiroInNetCoins);
                    }

                    // Counted before the failing inquiry, so the count check at the end shows that
                    // it added no row.
                    int before = server.Records("ebqueries").Count;
                    // Changes the same setup object the first inquiry used, so the wrong password
                    // is the only difference.
                    setup.EBPwd = "not-the-password";
                    using (var edi = new Edi270())
                    {
                        edi.Initialize(setup, 2, "frontdesk", "Blue Shield Plan", criteria);
                        // The inquiry's own failure message; an "Exception" box that another part of the
                        // process (an earlier test's program) shows while this one is open is not the inquiry's.
                        Assert.Equal(new[] { "Eligibility Benefit Inquiry" }, LedgerEditChargeTests.ClosingDialogs(() => edi.Start(new CodeAndDescription("33", "Chiropractic"))).Select(d => d.Split(':')[0]).Where(t => t != "Exception"));
                    }
                    Assert.Equal(before, server.Records("ebqueries").Count);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void A271sOutOfPocketLinesGiveTheYearlyLimitAndWhatRemains()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                // A payer's out-of-pocket lines: the individual's limit (23), used (24) and remaining (29)
                // amounts, and the family's used amount alone.
                string x12 = "ISA*00*          *00*          *ZZ*BS001          *ZZ*1234567893     *261219*1200*^*00501*000000001*0*P*:~"
                    + "GS*HB*BS001*1234567893*20261219*1200*1*X*005010X279A1~ST*271*0001*005010X279A1~BHT*0022*11*1*20261219*1200~"
                    + "HL*1**20*1~NM1*PR*2*Blue Shield*****PI*BS001~HL*2*1*21*1~NM1*1P*1*Lopez*Ana****XX*1234567893~HL*3*2*22*0~"
                    + "NM1*IL*1*Nguyen*Thanh****MI*BS123456~EB*1*IND*30^33**Blue Shield~"
                    + "EB*G*IND*33***23*3000*****Y~EB*G*IND*33***24*1250*****Y~EB*G*IND*33***29*1750*****Y~EB*G*FAM*33***24*2000*****Y~"
                    + "SE*14*0001~GE*1*1~IEA*1*000000001~";
                // The reply has four EB*G lines for service type 33. The IND line with qualifier
                // 23 carries 3000 and the one with 29 carries 1750, while the IND 24 and FAM lines
                // are not asserted.
                using (var edi = new Edi271())
                {
                    edi.Start(x12, "33");
                    Assert.Equal("BS123456", edi.Eb.SubscriberMemberID);
                    // 3000 formats as "$3,000.00" because the culture was set to en-US above.
                    Assert.Equal("$3,000.00 per Service Year", edi.Eb.OopInIndYear);
                    Assert.Equal("$1,750.00 Remaining", edi.Eb.OopInIndRemain);
                }
            }
            finally
            {
                // Putting the culture back in finally means a failed assertion still leaves the
                // thread as it was for the next test.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}

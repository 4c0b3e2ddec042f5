/*
 * Tests the eligibility reply parser and the ledger's charge data. A fixed 271 is parsed under
 * en-US culture into formatted deductible and chiropractic benefit strings. Charges created for a
 * seed visit are read back by patient and date and summed into the case's Totals tab. Every ledger
 * tab is loaded once through LedgerData, sharing one view and presenter, to check that no tab
 * reports a load error.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using CydeVo;
using CydeVo.Model;
using NorroTra.Modules.Edi;
using NorroTra.Modules.Ledger;
using ZendeTor;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class BillingTests
    {
        // A small 271 made for the test: active coverage for health plan and chiropractic, an
        // in-network individual deductible given as a yearly total and an amount used, and the
        // chiropractic coinsurance (a fraction) and copay.
        private const string Reply271 =
            "ISA*00*          *00*          *ZZ*ACMEHEALTH     *ZZ*BACKCLINIC     *261201*1200*^*00501*000000001*0*T*:~" +
            "GS*HB*ACMEHEALTH*BACKCLINIC*20261201*1200*1*X*005010X279A1~" +
            "ST*271*0001*005010X279A1~" +
            "BHT*0022*11*1*20261201*1200~" +
            "HL*1**20*1~" +
            "NM1*PR*2*ACME HEALTH*****PI*87726~" +
            "HL*2*1*21*1~" +
            "NM1*1P*2*BACK CLINIC*****XX*1234567893~" +
            "HL*3*2*22*0~" +
            "NM1*IL*1*DOE*JOHN****MI*XYZ123456~" +
            "DMG*D8*19800115*M~" +
            "EB*1*IND*30^33**GOLD PPO~" +
            "EB*C*IND*30***23*500*****Y~" +
            "EB*C*IND*30***24*120*****Y~" +
            "EB*A*IND*33*****.2****Y~" +
            "EB*B*IND*33***27*25*****Y~" +
            "SE*14*0001~" +
            "GE*1*1~" +
            "IEA*1*000000001~";

        [Fact]
        public void Eligibility271GivesDeductibleAndChiroBenefits()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            // en-US fixes the currency format so amounts come out as $500.00, and the finally
            // block puts the earlier culture back even when an assertion fails.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                using (var edi = new Edi271())
                {
                    // Service type 30 is the code on the deductible EB segments; the chiropractic
                    // values come from the segments coded 33.
                    edi.Start(Reply271, "30");
                    var eb = edi.Eb;

                    Assert.Equal("ACME HEALTH", eb.SourceName);
                    Assert.Equal("JOHN DOE", eb.SubscriberName);
                    // The yearly total of 500 and the 120 used give 500 - 120 = 380 for the
                    // remaining amount checked next.
                    Assert.Equal("$500.00 per Service Year", eb.DeductibleInIndYear);
                    // Remaining is worked out from the yearly total less the amount used.
                    Assert.Equal("$380.00 Remaining", eb.DeductibleInIndRemain);
                    // The plan name from the active-coverage segment is joined with the coverage
                    // level IND, shown as Individual.
                    Assert.Equal("GOLD PPO, Individual", eb.ChiroCoverage);
                    // The coinsurance given as the fraction .2 is shown as a percentage, 20%.
                    Assert.Equal("20%", eb.ChiroInNetCoins);
                    Assert.Equal("$25.00", eb.ChiroInNetCopay);
                    // The reply has no out-of-network copay, so the field is an empty string
                    // rather than null.
                    Assert.Equal("", eb.ChiroOutNetCopay);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void ChargesEnteredForASeedVisitComeBackOnThatVisitsChargesAndInTheCaseTotals()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);

                // The seed visit: patient 2, case 2, on 10 March 2025.
                var visitDate = new DateTime(2025, 3, 10);
                var charges = new List<PendingCharge>
                {
                    new PendingCharge { PatientCaseID = 2, CptCode = "98940", Description = "Spinal manipulation", Units = 1, UnitPrice = 45m, Subtotal = 45m, Total = 45m },
                    new PendingCharge { PatientCaseID = 2, CptCode = "97110", Description = "Therapeutic exercise", Units = 2, UnitPrice = 30m, Subtotal = 60m, Total = 60m },
                };
                using (var bp = new ChargeBp(user.ConnectionString))
                {
                    // CreateInvoice takes the list by ref, and afterwards each pending charge must
                    // hold its new ChargeID; the first one's ID is then matched against the
                    // manipulation charge read back.
                    int invoiceId = bp.CreateInvoice("frontdesk", 2, 2, visitDate, ref charges);
                    Assert.True(invoiceId > 0);
                    Assert.All(charges, c => Assert.True(c.ChargeID > 0));

                    // Reading back by patient 2 and the visit date must return only the two
                    // charges just created.
                    var back = bp.GetChargeList(2, visitDate);
                    Assert.Equal(2, back.Count);
                    var manip = back.Single(c => c.CPTCode == "98940");
                    Assert.Equal(charges[0].ChargeID, manip.ChargeID);
                    Assert.Equal(invoiceId, manip.InvoiceID);
                    Assert.Equal(2, manip.PatientID);
                    Assert.Equal("Spinal manipulation", manip.ChargeDesc);
                    Assert.Equal(45m, manip.Total);
                    // The exercise line is 2 units at 30, giving a total of 60.
                    Assert.Equal(60m, back.Single(c => c.CPTCode == "97110").Total);
                }

                // The Totals tab of the patient's ledger on that case.
                var view = new LedgerView();
                view.Initialize(false, new LedgerOptions(2));
                // PatientCaseID limits the Totals tab to case 2, the case the charges were entered
                // on.
                view.PatientCaseID = 2;
                var data = new LedgerData(view, new LedgerPresenter(view)) { TabKey = LedgerTab.Totals };
                data.Start();
                Assert.Equal("", data.LoadDataError);

                // The case's earlier charge of 45 is billed to the primary carrier with 15 left;
                // the new 105 is not billed yet, so it counts both as pre-bill and as the patient's.
                var ar = data.TotalsAR;
                // Charges 150 = the earlier 45 + the new 45 + 60; Balance 150 - 25 paid - 5
                // adjusted = 120.
                Assert.Equal(150m, ar.Charges);
                Assert.Equal(25m, ar.Paid);
                Assert.Equal(5m, ar.Adj);
                Assert.Equal(120m, ar.Balance);
                Assert.Equal(105m, ar.PreBal);
                // The primary balance is the earlier 45 less 25 and 5, leaving 15; PreBal 105 plus
                // PriBal 15 make up the 120 balance, while PatBal counts the same unbilled 105
                // again.
                Assert.Equal(15m, ar.PriBal);
                Assert.Equal(0m, ar.SecBal);
                Assert.Equal(105m, ar.PatBal);
            }
        }

        [Fact]
        public void EveryTabOfAPatientsLedgerLoadsWithoutError()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                TestLogin.LogIn(server);
                var view = new LedgerView();
                view.Initialize(false, new LedgerOptions(2));
                var presenter = new LedgerPresenter(view);
                // Distinct keeps enum names that share a value from loading the same tab twice,
                // and only none is skipped; each LedgerData reuses the same view and presenter.
                foreach (var tab in Enum.GetValues(typeof(LedgerTab)).Cast<LedgerTab>().Distinct().Where(t => t != LedgerTab.none))
                {
                    var data = new LedgerData(view, presenter) { TabKey = tab };
                    data.Start();
                    // The tab name is put in the failure message so that a failing tab is named.
                    Assert.True(string.IsNullOrEmpty(data.LoadDataError), tab + ": " + data.LoadDataError);
                }
            }
        }
    }
}

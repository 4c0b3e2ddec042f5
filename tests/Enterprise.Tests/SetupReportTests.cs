/*
 * Each test starts its own API server, logs in and works on the server's seeded records, so the
 * expected counts and amounts below come from that seed. The first test edits a marketing category
 * through the location and checks that the edit survives a reload of the cached list. The second
 * runs a statement batch and checks the per-patient summary figures.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CydeVo;
using CydeVo.Model;
using NorroTra;
using ZendeTor;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// Tests in the same xUnit collection never run in parallel with each other, so they do not
    /// share the logged-in user at the same moment.
    /// </summary>
    [Collection("TheUser")]
    public class SetupReportTests
    {
        [Fact]
        public void PatientCategorySetupSavesAnEditAndReadsItBackFromTheApi()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var location = TestLogin.LogIn(server).Location;
                // The seed holds three categories, so the first insert is expected to get ID 4 and
                // the list to hold 4 after the reload.
                Assert.Equal(3, location.GetMarketingCats().Count);

                int id = location.InsertMarketingCat("TV", "Television");
                Assert.Equal(4, id);
                location.UpdateMarketingCat(id, "TV", "Local television ad");

                // Drop the cache: the list comes again from the API.
                location.LoadMarketingCats();
                // Single fails if the reload lost the edited row or returned it twice.
                var saved = location.GetMarketingCats().Single(c => c.ID == id);
                Assert.Equal("TV", saved.Code);
                Assert.Equal("Local television ad", saved.Description);
                Assert.Equal(4, location.GetMarketingCats().Count);
            }
        }

        [Fact]
        public void StatementSummaryAddsUpEachPatientsChargeRows()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                TestLogin.LogIn(server);
                using (var stmt = new NorroTra.Modules.Reports.StatementData())
                {
                    // A batch for November 2026: only the charges the patients owe themselves.
                    stmt.Initialize(0, new DateTime(2026, 12, 1), new DateTime(2026, 11, 1), new DateTime(2026, 11, 30), new List<CaseTypeFinCat>(),
                        0, "", "", false, false, false, false);
                    stmt.Run();
                    // Reason is passed as the assertion message, so a failed run shows why it
                    // failed.
                    Assert.True(stmt.Result.Value, stmt.Result.Reason);

                    // Nguyen's balance is with his carrier, so he gets no statement.
                    var summary = stmt.GetSummary();
                    // This assertion also fixes the order, so summary[0] and summary[1] below are
                    // those two patients in ID order.
                    Assert.Equal(new[] { 3, 4 }, summary.Select(s => s.PatientID));

                    // Okafor owes all of 60; Medicare paid 36 of Schmidt's 45, leaving her 9.
                    var okafor = summary[0];
                    Assert.Equal("Okafor, Chidi", okafor.Name);
                    Assert.Equal(60m, okafor.CurrCharges);
                    Assert.Equal(0m, okafor.PatPaid);
                    Assert.Equal(60m, okafor.TotalDue);

                    var schmidt = summary[1];
                    Assert.Equal(45m, schmidt.CurrCharges);
                    Assert.Equal(36m, schmidt.InsPaidAdj);
                    // The balance here is current charges less insurance paid and adjustments, 45
                    // − 36 = 9; with no insurance balance left, all 9 is due from the patient.
                    Assert.Equal(9m, schmidt.TotalBalance);
                    Assert.Equal(0m, schmidt.InsBalance);
                    Assert.Equal(9m, schmidt.TotalDue);
                }
            }
        }
    }
}

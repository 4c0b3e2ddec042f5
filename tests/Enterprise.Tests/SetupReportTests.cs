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
    [Collection("TheUser")]
    public class SetupReportTests
    {
        [Fact]
        public void PatientCategorySetupSavesAnEditAndReadsItBackFromTheApi()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var location = TestLogin.LogIn(server).Location;
                Assert.Equal(3, location.GetMarketingCats().Count);

                int id = location.InsertMarketingCat("TV", "Television");
                Assert.Equal(4, id);
                location.UpdateMarketingCat(id, "TV", "Local television ad");

                // Drop the cache: the list comes again from the API.
                location.LoadMarketingCats();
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
                    stmt.Initialize(0, new DateTime(2025, 3, 1), new DateTime(2025, 1, 1), new DateTime(2025, 2, 28), new List<CaseTypeFinCat>(),
                        0, "", "", true, false, false, false);
                    stmt.Run();
                    Assert.True(stmt.Result.Value, stmt.Result.Reason);

                    var summary = stmt.GetSummary();
                    Assert.Equal(new[] { 4, 2 }, summary.Select(s => s.PatientID));

                    // Nguyen has two charges: 40 left on the first, 60 less 30 paid, 10 and 5 adjusted on the second.
                    var nguyen = summary[1];
                    Assert.Equal("Nguyen, Thanh", nguyen.Name);
                    Assert.Equal(60m, nguyen.CurrCharges);
                    Assert.Equal(45m, nguyen.InsPaidAdj);
                    Assert.Equal(20m, nguyen.PatPaid);
                    Assert.Equal(55m, nguyen.TotalBalance);
                    Assert.Equal(55m, nguyen.TotalDue);

                    var schmidt = summary[0];
                    Assert.Equal(45m, schmidt.TotalBalance);
                    Assert.Equal(36m, schmidt.InsBalance);
                    Assert.Equal(9m, schmidt.TotalDue);
                }
            }
        }
    }
}

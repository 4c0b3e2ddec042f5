using System;
using System.Collections.Generic;
using System.Linq;
using CydeVo;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class ReportsWalkTests
    {
        [Fact]
        public void EhrChargesStayPendingUntilForgottenThenListAsDeleted()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                DateTime from = DateTime.Today.AddDays(1 - DateTime.Today.Day), to = DateTime.Today;
                using (var bp = new ChargeBp(user.ConnectionString))
                {
                    var pending = bp.GetEhrCharges(true, false, false, from, to).Single();
                    Assert.Equal("1001", pending.AcctNo);
                    Assert.Equal("97140", pending.Charges);
                    Assert.Empty(bp.GetEhrCharges(true, false, false, from.AddMonths(-1), from.AddDays(-1)));

                    Assert.True(bp.ForgetPendingCharges(pending.ID, "sysadmin"));
                    Assert.Empty(bp.GetEhrCharges(true, false, false, from, to));
                    var deleted = bp.GetEhrCharges(false, false, true, from, to).Single();
                    Assert.Equal(pending.ID, deleted.ID);
                    Assert.Equal("sysadmin", deleted.DeletedUser);
                }
            }
        }

        [Fact]
        public void FileVaultPropertiesKeepTheDocumentTypesChosen()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                int category = user.Location.GetSfCategoryID("Patient");
                using (var bp = new SfBp(user.ConnectionString))
                {
                    int id = bp.InsertFile("sysadmin", category, 2, 0, 0, new List<int>(), 0, "a.pdf", "Statement.pdf", "Statement", "3/31/2025", 10, "2025-03-31T10:00:00", "", "Statement");
                    Assert.True(bp.UpdateFile(id, "Statement for March", "3/31/2025", new List<int> { 1, 2 }));
                    var file = bp.SearchFiles(user.DesktopUserID, user.IsPrimary, category, 2, 0, "", false).Single(f => f.ID == id);
                    Assert.Equal("Statement for March", file.Description);
                    Assert.Equal("1, 2", file.TypeID);
                    Assert.Equal("Statement, Photo", file.Types);
                }
            }
        }
    }
}

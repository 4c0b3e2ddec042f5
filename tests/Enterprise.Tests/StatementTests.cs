using System;
using System.Collections.Generic;
using System.Linq;
using CydeVo;
using CydeVo.Model;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class StatementTests
    {
        /// <summary>
        /// Statements → a patient's statement printed in a batch: the next run's summary shows its
        /// date as the patient's Last Stmt.
        /// </summary>
        [Fact]
        public void PrintedStatementIsThePatientsLastStatementInTheNextRun()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                using (var bp = new ReportBp(user.ConnectionString))
                {
                    var printed = new DateTime(2026, 12, 1);
                    int batch = bp.InsertStatementBatch("frontdesk", printed, printed.AddMonths(-1), printed, printed.AddDays(30), "Monthly", "");
                    Assert.True(bp.InsertStatementBatchReportData(new List<StatementBatchReportData> { new StatementBatchReportData { StatementBatchID = batch, PatientID = 3, Data = "", Printed = 1, SentToPortal = -1 } }));
                    var okafor = bp.GetStatementData("12/13/2026", "11/1/2026", "12/12/2026", 3, "", "", new List<CaseTypeFinCat>(), -1,
                        false, false, false, false, false, false, true, false, false, false).StatementDataList.First();
                    Assert.Equal(printed, okafor.LastStmtDate);
                }
            }
        }
    }
}
